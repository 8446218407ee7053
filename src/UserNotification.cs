/*
 * Form that lets the user pick who to notify about a document, then opens a prefilled mail message
 * to them. The constructor reads which groups have permission on the binder from the document
 * database. It then lists, with a checkbox column, every user from the USERGROUP database who
 * belongs to any of those groups. The caller fills documentID, documentName and documentType
 * before Save is clicked, and Save joins the checked addresses into a mailto link with those
 * values in the body.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using renlevik;

namespace renlevik
{
    public partial class UserNotification : Form
    {
        /// <summary>
        /// Binder key matched against FOL_BIND_ID in the PERMISSION table.
        /// </summary>
        public string sBinderName;
        public string documentID;
        public string documentName;
        public string documentType;

        public UserNotification(string binderName)
        {
            InitializeComponent();
            sBinderName = binderName;

            this.Text = DataLang.SelectLang("Notification", "Notification");
            lblChooseEmail.Text = DataLang.SelectLang("Notification", "ChooseEmail");
            bwsCancel.Text = DataLang.SelectLang("Notification", "bwsCancel");
            bwsSave.Text = DataLang.SelectLang("Notification", "bwsSave");

            List<string> lGroups = new List<string>();

            // Group IDs permitted on this binder; only users in one of these groups are listed
            // below.
            DataBase dbPerm = new DataBase(DBName.sDBPath, DataBase.DataBaseType.Document);
            dbPerm.SelectRows("GROUP_ID", "PERMISSION", "FOL_BIND_ID='" + (sBinderName ?? "").Replace("'", "''") + "'");
            foreach (System.Data.DataRow dRow in dbPerm.dtTable.Rows)
            {
                lGroups.Add(dRow[0].ToString());
            }
            dbPerm.Dispose();

            //Formulare gridov
            DataGridViewCellStyle dgvStyle2 = new DataGridViewCellStyle();
            dgvStyle2.BackColor = Color.FromArgb(46, 61, 92);
            dgvStyle2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dgvStyle2.ForeColor = Color.White;
            dgvStyle2.SelectionBackColor = Color.FromArgb(46, 61, 92);
            dgvStyle2.SelectionForeColor = Color.White;
            this.dgvUsers.ColumnHeadersDefaultCellStyle = dgvStyle2;
            this.dgvUsers.EnableHeadersVisualStyles = false;
            this.dgvUsers.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(46, 61, 92);
            DataGridViewCellStyle dgvStyle = new DataGridViewCellStyle();
            dgvStyle.BackColor = Color.FromArgb(245, 249, 255);
            dgvStyle.SelectionBackColor = Color.FromArgb(46, 61, 92);
            dgvUsers.AlternatingRowsDefaultCellStyle = dgvStyle;
            dgvUsers.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
            dgvUsers.ShowCellToolTips = false;
            dgvUsers.ShowEditingIcon = true;
            dgvUsers.ShowCellErrors = false;
            dgvUsers.ShowRowErrors = false;
            dgvUsers.RowHeadersVisible = false;
            dgvUsers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvUsers.Enabled = true;
            dgvUsers.BackgroundColor = Color.White;
            dgvUsers.AllowUserToAddRows = false;
            dgvUsers.AllowUserToOrderColumns = true;
            dgvUsers.AllowUserToResizeColumns = true;
            dgvUsers.AllowUserToResizeRows = false;
            dgvUsers.AllowUserToDeleteRows = false;
            // EditOnEnter puts a cell into edit mode as soon as it gets focus, so the checkbox
            // column can be ticked without a separate edit step.
            dgvUsers.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvUsers.ReadOnly = false;
            dgvUsers.MultiSelect = false;
            dgvUsers.BorderStyle = BorderStyle.None;

            this.dgvUsers.ResumeLayout();

            // Vytvorenie stlpcov
            DataGridViewDisableCheckBoxColumn dgvChbColumnSend = new DataGridViewDisableCheckBoxColumn();
            dgvChbColumnSend.Name = "";
            this.dgvUsers.Columns.Add(dgvChbColumnSend);
            this.dgvUsers.Columns[0].Width = 20;
            this.dgvUsers.Columns.Add("USER", DataLang.SelectLang("Notification", "User"));
            this.dgvUsers.Columns[1].Width = 120;
            this.dgvUsers.Columns.Add("NAME", DataLang.SelectLang("Notification", "Name"));
            this.dgvUsers.Columns[2].Width = 150;
            this.dgvUsers.Columns.Add("EMAIL", DataLang.SelectLang("Notification", "Email"));
            this.dgvUsers.Columns[3].Width = 150;
            this.dgvUsers.Columns.Add("ORGANIZATION", DataLang.SelectLang("Notification", "Organization"));
            this.dgvUsers.Columns[4].Width = 120;

            this.dgvUsers.Columns[0].ReadOnly = false;
            this.dgvUsers.Columns[1].ReadOnly = true;
            this.dgvUsers.Columns[2].ReadOnly = true;
            this.dgvUsers.Columns[3].ReadOnly = true;
            this.dgvUsers.Columns[4].ReadOnly = true;

            DataBase dbUsers = new DataBase(DB.sServerName + ":" + DB.sDirectory + "USERGROUP", DataBase.DataBaseType.UserGroup);
            // No filter is applied here: every membership row is read, and the permitted-group
            // test is done in the loop. Columns come back as login, name, email, organization and
            // group ID, indexed 0 to 4 below.
            dbUsers.SelectRows("USERTABLE.LOGIN, USERTABLE.NAME, USERTABLE.EMAIL, USERTABLE.ORGANIZATION, USER_GROUP.GROUP_ID", "USERTABLE INNER JOIN USER_GROUP ON USERTABLE.LOGIN=USER_GROUP.USER_LOGIN");
            // i follows the index of the row just added, since users cannot add rows and nothing
            // else adds them.
            int i = 0;
            List<string> lShown = new List<string>();
            foreach (System.Data.DataRow row in dbUsers.dtTable.Rows)
            {
                // The join gives one row per membership, so a user in two permitted groups is
                // shown only for the first.
                if (lGroups.Contains(row[4].ToString()) && !lShown.Contains(row[0].ToString()))
                {
                    lShown.Add(row[0].ToString());
                    this.dgvUsers.Rows.Add();
                    this.dgvUsers.Rows[i].Cells[1].Value = row[0].ToString();
                    this.dgvUsers.Rows[i].Cells[2].Value = row[1].ToString();
                    this.dgvUsers.Rows[i].Cells[3].Value = row[2].ToString();
                    this.dgvUsers.Rows[i].Cells[4].Value = row[3].ToString();
                    i++;
                }
            }
            dbUsers.Dispose();

        }

        private void bwsSave_Click(object sender, EventArgs e)
        {
            string sEmails = "";
            bool validAddress = true;
            for (int i = 0; i < dgvUsers.Rows.Count; i++)
            {
                DataGridViewDisableCheckBoxCell c1 = (DataGridViewDisableCheckBoxCell)dgvUsers.Rows[i].Cells[0];
                // A checkbox that was never touched has a null value and counts as unchecked.
                if (c1.Value != null && (bool)c1.Value)
                {
                    // One malformed address among the ticked rows is enough to show the warning
                    // below.
                    if (!isEmail(dgvUsers.Rows[i].Cells["EMAIL"].Value.ToString()))
                        validAddress = false;
                    sEmails += dgvUsers.Rows[i].Cells["EMAIL"].Value.ToString() + ";";
                }
            }

            string sName = "";
            try
            {
                // Takes everything after the first colon of the database path, so
                // "srv:C:\data\a.db" gives "C:\data\a.db", because the limit of two pieces keeps
                // later colons. A path with no colon has no second piece, so the index throws and
                // "Unknown" is used.
                sName = DBName.sDBPath.Split(new char[] { ':' }, 2)[1];
            }
            catch
            {
                sName = "Unknown";
            }

            // The warning is informational only; the mail link is still built and opened with
            // every ticked address.
            if (!validAddress)
            {
                AIMsg.Show(AIMsg.AIMsgIcons.Information, DataLang.SelectLang("Notification", "emailInvalid"), AIMsg.AIMsgButtons.Ok);
            }

            // Language fragments are interleaved with the current time, database name, document
            // ID, name, type and the ID again, in that order.
            string sBody = DataLang.SelectLang("Notification", "EmailBody1") + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + DataLang.SelectLang("Notification", "EmailBody2") + sName + DataLang.SelectLang("Notification", "EmailBody3") + documentID + DataLang.SelectLang("Notification", "EmailBody4") + documentName + DataLang.SelectLang("Notification", "EmailBody5") + documentType + DataLang.SelectLang("Notification", "EmailBody6") + documentID + DataLang.SelectLang("Notification", "EmailBody7");
            // Subject and body are percent-encoded, so "&", "#" or a line break in them stays text.
            string sMailToLink = "mailto:" + sEmails + "?subject=" + Uri.EscapeDataString(DataLang.SelectLang("Notification", "EmailSubject")) + "&" + "body=" + Uri.EscapeDataString(sBody);

            // Opens the system's default mail handler with the message filled in; nothing is sent
            // from here.
            // Mono's shell execute can't open a URL, so there the desktop's xdg-open gets it.
            if (Type.GetType("Mono.Runtime") == null)
                Process.Start(sMailToLink);
            else
                Process.Start("xdg-open", "\"" + sMailToLink + "\"");
            // OK closes the dialog once the mail handler has been launched.
            this.DialogResult = DialogResult.OK;
        }

        public static bool isEmail(string inputEmail)
        {
            string strRegex = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" + @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\" + @".)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(strRegex);
            if (re.IsMatch(inputEmail))
                return (true);
            else
                return (false);

        }

        private void bwsCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
