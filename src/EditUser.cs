/*
 * Shows a dialog for editing an existing user in the USERGROUP database, with a password tab and a
 * profile tab. The caller sets sUserName before showing it. The constructor builds and translates
 * the controls, and the Load handler fills the profile boxes from USERTABLE for that login. The
 * two password TextChanged handlers turn the Save button on and off, and the Save handler acts on
 * whichever tab is selected. Each handler that touches the database opens its own DataBase
 * instance and disposes it before returning.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography;
using Crownwood.DotNetMagic.Controls;

using Personal_Archive.Properties;

namespace renlevik
{
    public class EditUser : System.Windows.Forms.Form
    {
        public bool bEdit;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip tooltipUserLogin;
        private System.Windows.Forms.SplitContainer scTypePassword;
        private System.Windows.Forms.TextBox tbxLogin;
        private System.Windows.Forms.TextBox tbxConfirmPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox tbxPassword;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.Label lblConfirmPassword;
        private System.Windows.Forms.Button bwsCancel;
        private System.Windows.Forms.Button bwsSave;
        private System.Windows.Forms.TextBox tbxOrganization;
        private System.Windows.Forms.TextBox tbxEmail;
        private System.Windows.Forms.Label lblOrganization;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox tbxName;
        private System.Windows.Forms.Label lblName;
        private Crownwood.DotNetMagic.Controls.TabControl tmTabControl;
        private Crownwood.DotNetMagic.Controls.TabPage tmPassPage;
        private System.Windows.Forms.Panel panelUsersBar;
        private Crownwood.DotNetMagic.Controls.TabPage tmProfilePage;
        private System.Windows.Forms.Panel tmUserPanel;
        private System.Windows.Forms.Label lblLogin2;
        private System.Windows.Forms.TextBox tbxLogin2;
        private System.Windows.Forms.Label lblCurrentPassword;
        private System.Windows.Forms.TextBox tbxCurrentPassword;
        private System.Windows.Forms.Label lblTypeLogin;
        Dictionary<string, string> dctUsers = new Dictionary<string, string>();
        /// <summary>
        /// Login of the user being edited. Load copies it into both read-only login boxes and every
        /// query filters on it, so it must be set before the form loads.
        /// </summary>
        public string sUserName = "";

        //----------------------------------------------------------------
        // Constructor
        public EditUser()
        {
            InitializeComponent();
            //---------------
            // Set rightleft layout
            if (Program.rightLeft == System.Windows.Forms.RightToLeft.Yes)
            {
                // In right-to-left mode the designer positions are overridden: labels move to the
                // right, text boxes move to the left, and Save and Cancel swap sides.
                RightToLeftLayout = true;
                lblLogin.Location = new System.Drawing.Point(227, 48);
                tbxLogin.Location = new System.Drawing.Point(24, 46);
                lblPassword.Location = new System.Drawing.Point(234, 89);
                tbxPassword.Location = new System.Drawing.Point(24, 87);
                lblConfirmPassword.Location = new System.Drawing.Point(185, 124);
                tbxConfirmPassword.Location = new System.Drawing.Point(24, 124);
                bwsSave.Location = new System.Drawing.Point(148, 0);
                bwsCancel.Location = new System.Drawing.Point(1, 0);
            }

            // Runs after InitializeComponent because it writes to controls and tab pages that
            // method creates.
            LoadLang();
        }
        //------------------------------------------------------------------------
        // Escapes a value for use inside a quoted SQL literal
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a LOGIN='...' filter, e.g.
            // it's becomes it''s. A null value becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        //------------------------------------------------------------------------
        // On load
        private void EditUser_Load(object sender, EventArgs e)
        {
            //---------------------
            tbxLogin.Text = sUserName;
            // Both login boxes are disabled, so bwsSave_Click can read tbxLogin.Text and get the
            // same value as sUserName.
            tbxLogin.Enabled = false;
            tbxLogin2.Text = sUserName;
            tbxLogin2.Enabled = false;
            DataBase dbEdit = new DataBase(DB.sServerName + ":" + DB.sDirectory + "USERGROUP",DataBase.DataBaseType.UserGroup);
            //---------------------
            dbEdit.SelectRows("NAME,EMAIL,ORGANIZATION", "USERTABLE", "LOGIN='" + EscapeSql(sUserName) + "'");
            try
            {
				// Columns are read by position, in the NAME, EMAIL, ORGANIZATION order passed to
				// SelectRows. If no row matches, Rows[0] throws and the empty catch leaves the
				// three boxes blank.
				tbxName.Text = dbEdit.dtTable.Rows[0].ItemArray[0].ToString();
				tbxEmail.Text = dbEdit.dtTable.Rows[0].ItemArray[1].ToString();
				tbxOrganization.Text = dbEdit.dtTable.Rows[0].ItemArray[2].ToString();
			}
			catch{}
            dbEdit.Dispose();
        }
        //------------------------------------------------------------------------
        private void LoadLang()
        {
            this.Text = DataLang.SelectLang("EditUser", "EditUser");
            // Tab titles are set by index, so index 0 must stay the password page and index 1 the
            // profile page, as added by AddRange in InitializeComponent.
            tmTabControl.TabPages[0].Title = DataLang.SelectLang("EditUser", "ChangePassword");
            tmTabControl.TabPages[1].Title = DataLang.SelectLang("EditUser", "EditProfile");

            lblLogin.Text = DataLang.SelectLang("AddUser", "lblLogin");
            lblLogin2.Text = DataLang.SelectLang("AddUser", "lblLogin");
            lblPassword.Text = DataLang.SelectLang("AddUser", "lblPassword");
            lblConfirmPassword.Text = DataLang.SelectLang("AddUser", "lblConfirmPassword");
            lblTypeLogin.Text = DataLang.SelectLang("EditUser", "lblTypeLogin");
            // The leading spaces pad the translated text away from the image, which
            // TextImageRelation draws before the text.
            bwsSave.Text = "  " + DataLang.SelectLang("AddUser", "bwsSave");
            tooltipUserLogin.SetToolTip(bwsSave, DataLang.SelectLang("Options", "bwsSave_tooltip"));
            bwsCancel.Text = "  " + DataLang.SelectLang("AddUser", "bwsCancel");

			lblName.Text = DataLang.SelectLang("AddUser", "lblName");
			lblEmail.Text = DataLang.SelectLang("AddUser", "lblEmail");
			lblOrganization.Text = DataLang.SelectLang("AddUser", "lblOrganization");
            lblCurrentPassword.Text = DataLang.SelectLang("EditUser", "lblCurrentPassword");
		}

        
        //Cancel
        private void bwsCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        //Enable Confirm password textbox
        private void tbxPassword_TextChanged(object sender, EventArgs e)
        {
            // The confirm box unlocks only once the new password has at least four characters:
            // "abc" keeps it disabled and "abcd" enables it. Its text is not cleared when it is
            // disabled again.
            if (tbxPassword.Text.Length > 3)
            {
                tbxConfirmPassword.Enabled = true;
            }
            else { tbxConfirmPassword.Enabled = false; }

            // Save stays enabled only while both boxes match. Editing the first box after
            // confirming therefore disables Save again.
            if (tbxPassword.Text != tbxConfirmPassword.Text)
            {
                bwsSave.Enabled = false;
            }
            else if (tbxPassword.Text == tbxConfirmPassword.Text)
            {
                bwsSave.Enabled = true;
            }
        }
        //Enable "OK" button
        private void tbxConfirmPassword_TextChanged(object sender, EventArgs e)
        {
            // Same check as in tbxPassword_TextChanged. Both handlers need it because either box
            // may be the last one changed.
            if (tbxConfirmPassword.Text == tbxPassword.Text)
            {
                bwsSave.Enabled = true;
            }
            else { bwsSave.Enabled = false; }
        }
        
        // Save changes
        private void bwsSave_Click(object sender, EventArgs e)
        {
            DataBase dbEdit = new DataBase(DB.sServerName + ":" + DB.sDirectory + "USERGROUP", DataBase.DataBaseType.UserGroup);
            // Edit password page
            if (tmTabControl.SelectedIndex == 0 && tbxConfirmPassword.Enabled)
            {
                // Stored passwords are MD5 hashes, so the typed current password is hashed before
                // it is compared with USERPASSWORD.
                string sOldPassword = HashPassword.getMd5Hash(tbxCurrentPassword.Text);
                string sNewPassword = HashPassword.getMd5Hash(tbxPassword.Text);
                dbEdit.SelectRows("USERPASSWORD", "USERTABLE", "LOGIN='"+ EscapeSql(tbxLogin.Text) + "'");
                if (dbEdit.dtTable.Rows[0].ItemArray[0].ToString() != sOldPassword)
                {
                    // On a mismatch the label shows the translated error and DialogResult stays
                    // unset, so the user can try again.
                    lblTypeLogin.Text = DataLang.SelectLang("EditUser","WrongPassword");
                }
                else
                {
                    // Edit password
                    dbEdit.UpdateTable("USERTABLE", "USERPASSWORD", sNewPassword, "LOGIN='" + EscapeSql(sUserName) + "'");
                    DialogResult = DialogResult.OK;
                }
            }
            // edit profile page
            else if (tmTabControl.SelectedIndex == 1)
            {
                // Columns and values are paired by position, so the two arrays must keep the same
                // order.
                string[] sUserColumns = new string[] { "EMAIL", "NAME", "ORGANIZATION" };
                string[] sUserValues = new string[] { tbxEmail.Text, tbxName.Text, tbxOrganization.Text };
                dbEdit.UpdateTable("USERTABLE", sUserColumns, sUserValues, "LOGIN='" + EscapeSql(sUserName) + "'");
                DialogResult = DialogResult.OK;
            }
            //-------------
            // dispose
            dbEdit.Dispose();
            dbEdit = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout built here: the tab control starts on index 1, the profile page, and the confirm
        /// box starts disabled. AcceptButton and CancelButton map Enter to Save and Esc to Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tooltipUserLogin = new System.Windows.Forms.ToolTip(this.components);
            this.tmPassPage = new Crownwood.DotNetMagic.Controls.TabPage();
            this.lblTypeLogin = new System.Windows.Forms.Label();
            this.panelUsersBar = new System.Windows.Forms.Panel();
            this.lblCurrentPassword = new System.Windows.Forms.Label();
            this.tbxCurrentPassword = new System.Windows.Forms.TextBox();
            this.lblLogin = new System.Windows.Forms.Label();
            this.tbxPassword = new System.Windows.Forms.TextBox();
            this.tbxLogin = new System.Windows.Forms.TextBox();
            this.tbxConfirmPassword = new System.Windows.Forms.TextBox();
            this.lblConfirmPassword = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.tmProfilePage = new Crownwood.DotNetMagic.Controls.TabPage();
            this.tmUserPanel = new System.Windows.Forms.Panel();
            this.lblLogin2 = new System.Windows.Forms.Label();
            this.tbxLogin2 = new System.Windows.Forms.TextBox();
            this.tbxOrganization = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tbxEmail = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.tbxName = new System.Windows.Forms.TextBox();
            this.lblOrganization = new System.Windows.Forms.Label();
            this.scTypePassword = new System.Windows.Forms.SplitContainer();
            this.tmTabControl = new Crownwood.DotNetMagic.Controls.TabControl();
            this.bwsSave = new System.Windows.Forms.Button();
            this.bwsCancel = new System.Windows.Forms.Button();
            this.tmPassPage.SuspendLayout();
            this.panelUsersBar.SuspendLayout();
            this.tmProfilePage.SuspendLayout();
            this.tmUserPanel.SuspendLayout();
            this.scTypePassword.Panel1.SuspendLayout();
            this.scTypePassword.Panel2.SuspendLayout();
            this.scTypePassword.SuspendLayout();
            this.tmTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tooltipUserLogin
            // 
            this.tooltipUserLogin.IsBalloon = true;
            // 
            // tmPassPage
            // 
            this.tmPassPage.Controls.Add(this.lblTypeLogin);
            this.tmPassPage.Controls.Add(this.panelUsersBar);
            this.tmPassPage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tmPassPage.InactiveBackColor = System.Drawing.Color.Empty;
            this.tmPassPage.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tmPassPage.InactiveTextColor = System.Drawing.Color.Empty;
            this.tmPassPage.Location = new System.Drawing.Point(1, 24);
            this.tmPassPage.Margin = new System.Windows.Forms.Padding(0);
            this.tmPassPage.Name = "tmPassPage";
            this.tmPassPage.SelectBackColor = System.Drawing.Color.Empty;
            this.tmPassPage.Selected = false;
            this.tmPassPage.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tmPassPage.SelectTextColor = System.Drawing.Color.Empty;
            this.tmPassPage.Size = new System.Drawing.Size(305, 217);
            this.tmPassPage.TabIndex = 4;
            this.tmPassPage.Title = "Change password";
            this.tmPassPage.ToolTip = "Page";
            this.tooltipUserLogin.SetToolTip(this.tmPassPage, "Page");
            // 
            // lblTypeLogin
            // 
            this.lblTypeLogin.AutoSize = true;
            this.lblTypeLogin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTypeLogin.ForeColor = System.Drawing.Color.FromArgb(46, 61, 92);
            this.lblTypeLogin.Location = new System.Drawing.Point(20, 3);
            this.lblTypeLogin.Name = "lblTypeLogin";
            this.lblTypeLogin.Size = new System.Drawing.Size(146, 13);
            this.lblTypeLogin.TabIndex = 9;
            this.lblTypeLogin.Text = "Type login and password";
            // 
            // panelUsersBar
            // 
            this.panelUsersBar.AutoScroll = true;
            this.panelUsersBar.BackColor = System.Drawing.Color.Transparent;
            this.panelUsersBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelUsersBar.Controls.Add(this.lblCurrentPassword);
            this.panelUsersBar.Controls.Add(this.tbxCurrentPassword);
            this.panelUsersBar.Controls.Add(this.lblLogin);
            this.panelUsersBar.Controls.Add(this.tbxPassword);
            this.panelUsersBar.Controls.Add(this.tbxLogin);
            this.panelUsersBar.Controls.Add(this.tbxConfirmPassword);
            this.panelUsersBar.Controls.Add(this.lblConfirmPassword);
            this.panelUsersBar.Controls.Add(this.lblPassword);
            this.panelUsersBar.Location = new System.Drawing.Point(5, 9);
            this.panelUsersBar.Name = "panelUsersBar";
            this.panelUsersBar.Size = new System.Drawing.Size(297, 205);
            this.panelUsersBar.TabIndex = 2;
            // 
            // lblCurrentPassword
            // 
            this.lblCurrentPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCurrentPassword.ForeColor = System.Drawing.Color.FromArgb(46, 61, 92);
            this.lblCurrentPassword.Location = new System.Drawing.Point(14, 70);
            this.lblCurrentPassword.Name = "lblCurrentPassword";
            this.lblCurrentPassword.Size = new System.Drawing.Size(75, 27);
            this.lblCurrentPassword.TabIndex = 20;
            this.lblCurrentPassword.Text = "Current password:";
            // 
            // tbxCurrentPassword
            // 
            this.tbxCurrentPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxCurrentPassword.Location = new System.Drawing.Point(122, 68);
            this.tbxCurrentPassword.MaxLength = 32;
            this.tbxCurrentPassword.Name = "tbxCurrentPassword";
            this.tbxCurrentPassword.Size = new System.Drawing.Size(150, 21);
            this.tbxCurrentPassword.TabIndex = 1;
            this.tbxCurrentPassword.UseSystemPasswordChar = true;
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLogin.ForeColor = System.Drawing.Color.FromArgb(46, 61, 92);
            this.lblLogin.Location = new System.Drawing.Point(14, 30);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(40, 13);
            this.lblLogin.TabIndex = 15;
            this.lblLogin.Text = "Login:";
            // 
            // tbxPassword
            // 
            this.tbxPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxPassword.Location = new System.Drawing.Point(122, 108);
            this.tbxPassword.MaxLength = 32;
            this.tbxPassword.Name = "tbxPassword";
            this.tbxPassword.Size = new System.Drawing.Size(150, 21);
            this.tbxPassword.TabIndex = 2;
            this.tbxPassword.UseSystemPasswordChar = true;
            this.tbxPassword.TextChanged += new System.EventHandler(this.tbxPassword_TextChanged);
            // 
            // tbxLogin
            // 
            this.tbxLogin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxLogin.Location = new System.Drawing.Point(122, 28);
            this.tbxLogin.MaxLength = 32;
            this.tbxLogin.Name = "tbxLogin";
            this.tbxLogin.Size = new System.Drawing.Size(150, 21);
            this.tbxLogin.TabIndex = 1;
            // 
            // tbxConfirmPassword
            // 
            this.tbxConfirmPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxConfirmPassword.Enabled = false;
            this.tbxConfirmPassword.Location = new System.Drawing.Point(122, 148);
            this.tbxConfirmPassword.MaxLength = 32;
            this.tbxConfirmPassword.Name = "tbxConfirmPassword";
            this.tbxConfirmPassword.Size = new System.Drawing.Size(150, 21);
            this.tbxConfirmPassword.TabIndex = 3;
            this.tbxConfirmPassword.UseSystemPasswordChar = true;
            this.tbxConfirmPassword.TextChanged += new System.EventHandler(this.tbxConfirmPassword_TextChanged);
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblConfirmPassword.ForeColor = System.Drawing.Color.FromArgb(46, 61, 92);
            this.lblConfirmPassword.Location = new System.Drawing.Point(14, 150);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Size = new System.Drawing.Size(102, 29);
            this.lblConfirmPassword.TabIndex = 14;
            this.lblConfirmPassword.Text = "Confirm \r\nPassword:\r\n";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPassword.ForeColor = System.Drawing.Color.FromArgb(46, 61, 92);
            this.lblPassword.Location = new System.Drawing.Point(14, 110);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(64, 13);
            this.lblPassword.TabIndex = 9;
            this.lblPassword.Text = "Password:";
            // 
            // tmProfilePage
            // 
            this.tmProfilePage.Controls.Add(this.tmUserPanel);
            this.tmProfilePage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tmProfilePage.InactiveBackColor = System.Drawing.Color.Empty;
            this.tmProfilePage.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tmProfilePage.InactiveTextColor = System.Drawing.Color.Empty;
            this.tmProfilePage.Location = new System.Drawing.Point(1, 24);
            this.tmProfilePage.Name = "tmProfilePage";
            this.tmProfilePage.SelectBackColor = System.Drawing.Color.Empty;
            this.tmProfilePage.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tmProfilePage.SelectTextColor = System.Drawing.Color.Empty;
            this.tmProfilePage.Size = new System.Drawing.Size(305, 217);
            this.tmProfilePage.TabIndex = 5;
            this.tmProfilePage.Title = "Edit profile";
            this.tmProfilePage.ToolTip = "Page";
            this.tooltipUserLogin.SetToolTip(this.tmProfilePage, "Page");
            // 
            // tmUserPanel
            // 
            this.tmUserPanel.AutoScroll = true;
            this.tmUserPanel.BackColor = System.Drawing.Color.Transparent;
            this.tmUserPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tmUserPanel.Controls.Add(this.lblLogin2);
            this.tmUserPanel.Controls.Add(this.tbxLogin2);
            this.tmUserPanel.Controls.Add(this.tbxOrganization);
            this.tmUserPanel.Controls.Add(this.lblName);
            this.tmUserPanel.Controls.Add(this.tbxEmail);
            this.tmUserPanel.Controls.Add(this.lblEmail);
            this.tmUserPanel.Controls.Add(this.tbxName);
            this.tmUserPanel.Controls.Add(this.lblOrganization);
            this.tmUserPanel.Location = new System.Drawing.Point(5, 10);
            this.tmUserPanel.Name = "tmUserPanel";
            this.tmUserPanel.Size = new System.Drawing.Size(297, 204);
            this.tmUserPanel.TabIndex = 1;
            // 
            // lblLogin2
            // 
            this.lblLogin2.AutoSize = true;
            this.lblLogin2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLogin2.ForeColor = System.Drawing.Color.FromArgb(46, 61, 92);
            this.lblLogin2.Location = new System.Drawing.Point(16, 29);
            this.lblLogin2.Name = "lblLogin2";
            this.lblLogin2.Size = new System.Drawing.Size(40, 13);
            this.lblLogin2.TabIndex = 20;
            this.lblLogin2.Text = "Login:";
            // 
            // tbxLogin2
            // 
            this.tbxLogin2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxLogin2.Location = new System.Drawing.Point(122, 28);
            this.tbxLogin2.MaxLength = 32;
            this.tbxLogin2.Name = "tbxLogin2";
            this.tbxLogin2.Size = new System.Drawing.Size(150, 21);
            this.tbxLogin2.TabIndex = 1;
            // 
            // tbxOrganization
            // 
            this.tbxOrganization.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxOrganization.Location = new System.Drawing.Point(122, 148);
            this.tbxOrganization.Name = "tbxOrganization";
            this.tbxOrganization.Size = new System.Drawing.Size(150, 21);
            this.tbxOrganization.TabIndex = 4;
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(46, 61, 92);
            this.lblName.Location = new System.Drawing.Point(16, 69);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(90, 31);
            this.lblName.TabIndex = 16;
            this.lblName.Text = "Name and Surname:";
            // 
            // tbxEmail
            // 
            this.tbxEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxEmail.Location = new System.Drawing.Point(122, 108);
            this.tbxEmail.Name = "tbxEmail";
            this.tbxEmail.Size = new System.Drawing.Size(150, 21);
            this.tbxEmail.TabIndex = 3;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEmail.ForeColor = System.Drawing.Color.FromArgb(46, 61, 92);
            this.lblEmail.Location = new System.Drawing.Point(16, 109);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(40, 13);
            this.lblEmail.TabIndex = 18;
            this.lblEmail.Text = "Email:";
            // 
            // tbxName
            // 
            this.tbxName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxName.Location = new System.Drawing.Point(122, 68);
            this.tbxName.Name = "tbxName";
            this.tbxName.Size = new System.Drawing.Size(150, 21);
            this.tbxName.TabIndex = 2;
            // 
            // lblOrganization
            // 
            this.lblOrganization.AutoSize = true;
            this.lblOrganization.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOrganization.ForeColor = System.Drawing.Color.FromArgb(46, 61, 92);
            this.lblOrganization.Location = new System.Drawing.Point(16, 149);
            this.lblOrganization.Name = "lblOrganization";
            this.lblOrganization.Size = new System.Drawing.Size(82, 13);
            this.lblOrganization.TabIndex = 19;
            this.lblOrganization.Text = "Organization:";
            // 
            // scTypePassword
            // 
            this.scTypePassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scTypePassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scTypePassword.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scTypePassword.IsSplitterFixed = true;
            this.scTypePassword.Location = new System.Drawing.Point(8, 8);
            this.scTypePassword.Name = "scTypePassword";
            this.scTypePassword.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scTypePassword.Panel1.Controls.Add(this.tmTabControl);
            this.scTypePassword.Panel1MinSize = 50;
            this.scTypePassword.Panel2.BackgroundImage = Resources.gorny_panel;
            this.scTypePassword.Panel2.Controls.Add(this.bwsSave);
            this.scTypePassword.Panel2.Controls.Add(this.bwsCancel);
            this.scTypePassword.Size = new System.Drawing.Size(309, 288);
            this.scTypePassword.SplitterDistance = 244;
            this.scTypePassword.TabIndex = 7;
            // 
            // tmTabControl
            // 
            this.tmTabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this.tmTabControl.BackColor = System.Drawing.Color.FromArgb(235, 234, 234);
            this.tmTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tmTabControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tmTabControl.IDE2005ExtraTabInset = 1;
            this.tmTabControl.IDE2005Style = Crownwood.DotNetMagic.Controls.IDE2005Style.Enhanced;
            this.tmTabControl.IDE2005TabJoined = false;
            this.tmTabControl.IDEPixelBorder = true;
            this.tmTabControl.Location = new System.Drawing.Point(0, 0);
            this.tmTabControl.Margin = new System.Windows.Forms.Padding(0);
            this.tmTabControl.Name = "tmTabControl";
            this.tmTabControl.OfficeDockSides = false;
            this.tmTabControl.SelectedIndex = 1;
            this.tmTabControl.ShowArrows = false;
            this.tmTabControl.ShowClose = false;
            this.tmTabControl.ShowDropSelect = false;
            this.tmTabControl.Size = new System.Drawing.Size(307, 242);
            this.tmTabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.Plain;
            this.tmTabControl.TabIndex = 22;
            this.tmTabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.tmPassPage,
            this.tmProfilePage});
            this.tmTabControl.TextTips = true;
            this.tmTabControl.ToolTips = true;
            // 
            // bwsSave
            // 
            this.bwsSave.BackgroundImage = Resources.gorny_panel;
            this.bwsSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bwsSave.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bwsSave.ForeColor = System.Drawing.Color.White;
            this.bwsSave.Image = Resources.btn_save23x23;
            this.bwsSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bwsSave.Location = new System.Drawing.Point(1, 3);
            this.bwsSave.Name = "bwsSave";
            this.bwsSave.Size = new System.Drawing.Size(155, 34);
            this.bwsSave.TabIndex = 8;
            this.bwsSave.Text = "   Save";
            this.bwsSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bwsSave.UseVisualStyleBackColor = false;
            this.bwsSave.Click += new System.EventHandler(this.bwsSave_Click);
            // 
            // bwsCancel
            // 
            this.bwsCancel.BackgroundImage = Resources.gorny_panel;
            this.bwsCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bwsCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bwsCancel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bwsCancel.ForeColor = System.Drawing.Color.White;
            this.bwsCancel.Image = Resources.btn_cancel;
            this.bwsCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bwsCancel.Location = new System.Drawing.Point(152, 3);
            this.bwsCancel.Name = "bwsCancel";
            this.bwsCancel.Size = new System.Drawing.Size(154, 34);
            this.bwsCancel.TabIndex = 9;
            this.bwsCancel.Text = "   Cancel";
            this.bwsCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bwsCancel.UseVisualStyleBackColor = false;
            this.bwsCancel.Click += new System.EventHandler(this.bwsCancel_Click);
            // 
            // EditUser
            // 
            this.AcceptButton = this.bwsSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(235, 234, 234);
            this.CancelButton = this.bwsCancel;
            this.ClientSize = new System.Drawing.Size(325, 304);
            this.Controls.Add(this.scTypePassword);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditUser";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit User";
            this.Load += new System.EventHandler(this.EditUser_Load);
            this.tmPassPage.ResumeLayout(false);
            this.tmPassPage.PerformLayout();
            this.panelUsersBar.ResumeLayout(false);
            this.panelUsersBar.PerformLayout();
            this.tmProfilePage.ResumeLayout(false);
            this.tmUserPanel.ResumeLayout(false);
            this.tmUserPanel.PerformLayout();
            this.scTypePassword.Panel1.ResumeLayout(false);
            this.scTypePassword.Panel2.ResumeLayout(false);
            this.scTypePassword.ResumeLayout(false);
            this.tmTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
