// Stand-in for the third-party DotNetMagic tab control, which no registry serves: real tabs on the
// Windows Forms TabControl, with only the members that the program uses. The look settings are
// kept and not drawn.
using System.Drawing;

namespace Crownwood.DotNetMagic.Common
{
    public enum VisualStyle { Plain }
}

namespace Crownwood.DotNetMagic.Controls
{
    public enum VisualAppearance { MultiDocument }

    public enum IDE2005Style { Enhanced }

    public class TabControl : System.Windows.Forms.TabControl
    {
        public TabControl()
        {
            TabPages = new PageCollection(this);
        }

        public new PageCollection TabPages { get; private set; }

        public new VisualAppearance Appearance { get; set; }
        public Common.VisualStyle Style { get; set; }
        public IDE2005Style IDE2005Style { get; set; }
        public int IDE2005ExtraTabInset { get; set; }
        public bool IDE2005TabJoined { get; set; }
        public bool IDEPixelBorder { get; set; }
        public bool OfficeDockSides { get; set; }
        public bool ShowArrows { get; set; }
        public bool ShowClose { get; set; }
        public bool ShowDropSelect { get; set; }
        public bool TextTips { get; set; }

        public bool ToolTips
        {
            get { return ShowToolTips; }
            set { ShowToolTips = value; }
        }

        // The pages as the program's own TabPage type
        public class PageCollection
        {
            private readonly TabControl tabControl;

            public PageCollection(TabControl owner)
            {
                tabControl = owner;
            }

            public TabPage this[int index]
            {
                get { return (TabPage)((System.Windows.Forms.TabControl)tabControl).TabPages[index]; }
            }

            public void AddRange(TabPage[] pages)
            {
                ((System.Windows.Forms.TabControl)tabControl).TabPages.AddRange(pages);
            }
        }
    }

    public class TabPage : System.Windows.Forms.TabPage
    {
        // The tab's text
        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        public string ToolTip
        {
            get { return ToolTipText; }
            set { ToolTipText = value; }
        }

        public bool Selected { get; set; }
        public Color InactiveBackColor { get; set; }
        public Color InactiveTextBackColor { get; set; }
        public Color InactiveTextColor { get; set; }
        public Color SelectBackColor { get; set; }
        public Color SelectTextBackColor { get; set; }
        public Color SelectTextColor { get; set; }
    }
}
