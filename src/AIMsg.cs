/*
 * Builds and shows a modal, fixed-size notice with an information icon, the given text and one OK
 * button. Show makes a fresh form for each call and blocks in ShowDialog until the form closes. It
 * then disposes the form and returns the result, so no part of the dialog outlives the call.
 */
using System.Drawing;
using System.Windows.Forms;

namespace renlevik
{
    //----------------------------------------------------------------
    // The program's message box
    public class AIMsg : Form
    {
        public enum AIMsgIcons { Information }
        public enum AIMsgButtons { Ok }

        /// <summary>
        /// The constructor is private, so Show is the only way to get one. The label is named
        /// "lblText" so that code holding the open form can read the text through
        /// Controls["lblText"].
        /// </summary>
        private AIMsg(string sText)
        {
            PictureBox pbIcon = new PictureBox();
            pbIcon.Image = SystemIcons.Information.ToBitmap();
            pbIcon.Location = new Point(12, 12);
            pbIcon.Size = new Size(32, 32);
            Label lblText = new Label();
            lblText.Name = "lblText";
            lblText.Text = sText;
            lblText.Location = new Point(56, 12);
            lblText.Size = new Size(260, 48);
            Button bwsOk = new Button();
            bwsOk.Text = "OK";
            // A button with a DialogResult closes a modal form and makes ShowDialog return that
            // value; closing by the title bar gives Cancel instead.
            bwsOk.DialogResult = DialogResult.OK;
            bwsOk.Location = new Point(241, 68);
            Controls.AddRange(new Control[] { pbIcon, lblText, bwsOk });
            // Pressing Enter acts as pressing OK.
            AcceptButton = bwsOk;
            ClientSize = new Size(328, 103);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public static DialogResult Show(AIMsgIcons icon, string sText, AIMsgButtons buttons)
        {
            // Closing a modal form does not dispose it, so the using disposes it once ShowDialog
            // has returned.
            using (AIMsg aiMsg = new AIMsg(sText))
            {
                return aiMsg.ShowDialog();
            }
        }
    }
}
