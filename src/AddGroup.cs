/*
 * Dialog that adds a group name to GROUPTABLE in the USERGROUP database, or renames one when the
 * caller sets bEdit and sGroupName before showing it. Save stays disabled until the name is long
 * enough. It refuses a name that already exists, and on success it leaves the new name in
 * sGroupName and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using renlevik;

namespace renlevik
{
    public partial class AddGroup : Form
    {
        /// <summary>
        /// Holds the name being renamed on input, and after a successful save the name just
        /// written.
        /// </summary>
        public string sGroupName;
        public bool bEdit;
        private Dictionary<string, string> dctUsers = new Dictionary<string, string>();

        public AddGroup()
        {
            InitializeComponent();

            // Right-to-left layout swaps the label and text box and moves Save to the right of
            // Cancel.
            if (Program.rightLeft == RightToLeft.Yes)
            {
                this.RightToLeftLayout = true;
                lblGroupName.Location = new System.Drawing.Point(227, 59);
                tbxGroupName.Location = new System.Drawing.Point(22, 57);

                lblInfo.Location = new System.Drawing.Point(24, 10);

                bwsSave.Location = new System.Drawing.Point(147, 1);
                bwsCancel.Location = new System.Drawing.Point(1, 1);
            }
        }

        private void AddGroup_Load(object sender, EventArgs e)
        {
            LoadLang();

            // Load runs when the form is shown, so bEdit and sGroupName must be set before that.
            if (bEdit)
            {
                tbxGroupName.Text = sGroupName;
            }
        }


        private void LoadLang()
        {
            this.Text = DataLang.SelectLang("AddGroup", "AddGroup");
            lblGroupName.Text = DataLang.SelectLang("AddGroup", "lblGroupName");
            lblInfo.Text = DataLang.SelectLang("AddGroup", "lblInfo");
            bwsSave.Text = "  " + DataLang.SelectLang("AddGroup", "bwsSave");
            tooltipUserLogin.SetToolTip(bwsSave, DataLang.SelectLang("Options", "bwsSave_tooltip"));
            bwsCancel.Text = "  " + DataLang.SelectLang("AddGroup", "bwsCancel");
            tooltipUserLogin.SetToolTip(bwsCancel, DataLang.SelectLang("AddGroup", "bwsCancel_tooltip"));
        }

        private void bwsCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void bwsSave_Click(object sender, EventArgs e)
        {
            DataBase dbGroup = new DataBase(DB.sServerName + ":" + DB.sDirectory + "USERGROUP", DataBase.DataBaseType.UserGroup);

            // Doubling each quote keeps the name inside the SQL literal, so O'Neil is sent as
            // 'O''Neil'. Any matching row keeps the dialog open with a message instead of saving.
            if (dbGroup.SelectRows("GROUP_NAME", "GROUPTABLE", "GROUP_NAME='" + tbxGroupName.Text.Replace("'", "''") + "'") > 0)
            {
                lblInfo.Text = DataLang.SelectLang("AddGroup", "GroupNameExist");
            }
            else
            {
                if (bEdit)
                {
                    // Renames the row whose name equals the old sGroupName.
                    dbGroup.UpdateTable("GROUPTABLE", "GROUP_NAME", tbxGroupName.Text, "GROUP_NAME='" + (sGroupName ?? "").Replace("'", "''") + "'");
                }
                else
                {
                    dbGroup.InsertRow("GROUPTABLE", new string[1] { "GROUP_NAME" }, new string[1] { tbxGroupName.Text });
                }
                sGroupName = tbxGroupName.Text;
                this.DialogResult = DialogResult.OK;
            }
            dbGroup.Dispose();
            dbGroup = null;
        }

        /// <summary>
        /// Save is enabled only from four characters up: "abc" leaves it disabled, "abcd" enables
        /// it.
        /// </summary>
        private void tbxGroupName_TextChanged(object sender, EventArgs e)
        {
            if (tbxGroupName.Text.Length > 3)
            {
                bwsSave.Enabled = true;
            }
            else
            {
                bwsSave.Enabled = false;
            }
        }
    }
}
