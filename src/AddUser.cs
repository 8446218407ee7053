/*
 * Collects a new user's login, password and contact details and stores them as a row in USERTABLE
 * of the USERGROUP database. The constructor builds the controls, moves them for right-to-left
 * layout and loads localized captions. Load then locks the login box if the caller preset
 * sUserName. The two password TextChanged handlers keep Save disabled until a password of at least
 * four characters is typed identically twice. Save hashes the password and checks the login for
 * duplicates; if the login is free it inserts the row, logs the operation and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace renlevik
{
    public class AddUser : Form
    {
        /// <summary>
        /// Save checks and inserts only while this is false; when it is true, a click just opens
        /// and releases the database.
        /// </summary>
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
        private System.Windows.Forms.Label lblTypeLogin;
        Dictionary<string, string> dctUsers = new Dictionary<string, string> { };
        /// <summary>
        /// Optional input that fixes the login, and output holding the new login after a successful
        /// insert.
        /// </summary>
        public string sUserName = "";

        public AddUser()
        {
            InitializeComponent();
            // With right-to-left layout the form is mirrored, so labels, boxes and buttons are
            // moved to hand-placed coordinates that suit the mirrored panels.
            switch (Program.rightLeft)
            {
                case RightToLeft.Yes:
                    this.RightToLeftLayout = true;
                    lblTypeLogin.Location = new System.Drawing.Point(84, 10);
                    lblLogin.Location = new System.Drawing.Point(227, 48);
                    tbxLogin.Location = new System.Drawing.Point(24, 46);
                    lblPassword.Location = new System.Drawing.Point(234, 89);
                    tbxPassword.Location = new System.Drawing.Point(24, 87);
                    lblConfirmPassword.Location = new System.Drawing.Point(185, 124);
                    tbxConfirmPassword.Location = new System.Drawing.Point(24, 124);
                    bwsSave.Location = new System.Drawing.Point(148, 0);
                    bwsCancel.Location = new System.Drawing.Point(1, 0);
                    break;
            }

            LoadLang();
        }

        private void AddUser_Load(object sender, EventArgs e)
        {
            // A preset name is shown read-only, so the dialog can only save that login.
            if (sUserName != "")
            {
                tbxLogin.Text = sUserName;
                tbxLogin.Enabled = false;
            }
        }
        private void LoadLang()
        {
            this.Text = DataLang.SelectLang("AddUser", "AddUser");
            lblLogin.Text = DataLang.SelectLang("AddUser", "lblLogin");
            lblPassword.Text = DataLang.SelectLang("AddUser", "lblPassword");
            lblConfirmPassword.Text = DataLang.SelectLang("AddUser", "lblConfirmPassword");
            lblTypeLogin.Text = DataLang.SelectLang("AddUser", "lblTypeLogin");
            bwsSave.Text = "  " + DataLang.SelectLang("AddUser", "bwsSave");
            tooltipUserLogin.SetToolTip(bwsSave, DataLang.SelectLang("Options", "bwsSave_tooltip"));
            bwsCancel.Text = "  " + DataLang.SelectLang("AddUser", "bwsCancel");
            lblName.Text = DataLang.SelectLang("AddUser", "lblName");
            lblEmail.Text = DataLang.SelectLang("AddUser", "lblEmail");
            lblOrganization.Text = DataLang.SelectLang("AddUser", "lblOrganization");
        }

        void bwsCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        void tbxPassword_TextChanged(object sender, EventArgs e)
        {
            // The confirm box opens only from four characters up: "abc" disables it, and with it
            // Save, while "abcd" enables it.
            if (tbxPassword.Text.Length > 3)
            {
                tbxConfirmPassword.Enabled = true;
            }
            else
            {
                tbxConfirmPassword.Enabled = false;
            }
            // Save needs the confirm box to be enabled and equal, so shortening a matched password
            // to three characters disables Save again.
            if (!tbxConfirmPassword.Enabled || tbxPassword.Text != tbxConfirmPassword.Text)
            {
                bwsSave.Enabled = false;
            }
            else if (tbxPassword.Text == tbxConfirmPassword.Text)
            {
                bwsSave.Enabled = true;
            }
        }

        void tbxConfirmPassword_TextChanged(object sender, EventArgs e)
        {
            // Only equality is checked here; length is covered because the confirm box stays
            // disabled, and cannot be typed in, while the password is shorter than four
            // characters.
            if (tbxConfirmPassword.Text == tbxPassword.Text)
            {
                bwsSave.Enabled = true;
            }
            else
            {
                bwsSave.Enabled = false;
            }
        }

        void bwsSave_Click(object sender, EventArgs e)
        {
            // The USERPASSWORD column receives this hash, not the typed text.
            string HashedPassword = HashPassword.getMd5Hash(tbxPassword.Text);

            DataBase Baza = new DataBase(DB.sServerName + ":" + DB.sDirectory + "USERGROUP", DataBase.DataBaseType.UserGroup);


            if (!bEdit)
            {
                // Single quotes in the login are doubled so the value stays one SQL string
                // literal. A count above zero means the login exists, and the dialog then stays
                // open with a message in lblTypeLogin.
                if (Baza.SelectRows("LOGIN", "USERTABLE", "LOGIN='" + tbxLogin.Text.Replace("'", "''") + "'") > 0)
                {
                    this.lblTypeLogin.Text = DataLang.SelectLang("AddUser", "LoginExist");
                }
                else
                {
                    Baza.InsertRow("USERTABLE", new String[] { "LOGIN", "USERPASSWORD", "NAME", "EMAIL", "ORGANIZATION" },
                        new String[] { tbxLogin.Text, HashedPassword, tbxName.Text, tbxEmail.Text, tbxOrganization.Text });
                    // The history entry records the new login with the time taken from the
                    // database, not the local clock.
                    OperationHistory.AddToHistoryTable(tbxLogin.Text, "ADDUSER", Baza.GetTime().ToString());
                    this.sUserName = tbxLogin.Text;
                    // Setting DialogResult closes a modally shown form and returns OK, after which
                    // the caller can read sUserName.
                    this.DialogResult = DialogResult.OK;
                }
            }
            Baza.Dispose();
            Baza = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tooltipUserLogin = new System.Windows.Forms.ToolTip(this.components);
            this.lblLogin = new System.Windows.Forms.Label();
            this.tbxPassword = new System.Windows.Forms.TextBox();
            this.tbxLogin = new System.Windows.Forms.TextBox();
            this.tbxConfirmPassword = new System.Windows.Forms.TextBox();
            this.lblConfirmPassword = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.tbxOrganization = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tbxEmail = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.tbxName = new System.Windows.Forms.TextBox();
            this.lblOrganization = new System.Windows.Forms.Label();
            this.scTypePassword = new System.Windows.Forms.SplitContainer();
            this.bwsSave = new System.Windows.Forms.Button();
            this.bwsCancel = new System.Windows.Forms.Button();
            this.lblTypeLogin = new System.Windows.Forms.Label();
            this.scTypePassword.Panel1.SuspendLayout();
            this.scTypePassword.Panel2.SuspendLayout();
            this.scTypePassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // tooltipUserLogin
            // 
            this.tooltipUserLogin.IsBalloon = true;
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLogin.ForeColor = System.Drawing.Color.FromArgb(46, 61, 92);
            this.lblLogin.Location = new System.Drawing.Point(27, 21);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(40, 13);
            this.lblLogin.TabIndex = 15;
            this.lblLogin.Text = "Login:";
            // 
            // tbxPassword
            // 
            this.tbxPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxPassword.Location = new System.Drawing.Point(135, 59);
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
            this.tbxLogin.Location = new System.Drawing.Point(135, 19);
            this.tbxLogin.MaxLength = 32;
            this.tbxLogin.Name = "tbxLogin";
            this.tbxLogin.Size = new System.Drawing.Size(150, 21);
            this.tbxLogin.TabIndex = 1;
            // 
            // tbxConfirmPassword
            // 
            this.tbxConfirmPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxConfirmPassword.Enabled = false;
            this.tbxConfirmPassword.Location = new System.Drawing.Point(135, 99);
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
            this.lblConfirmPassword.Location = new System.Drawing.Point(27, 101);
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
            this.lblPassword.Location = new System.Drawing.Point(27, 61);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(64, 13);
            this.lblPassword.TabIndex = 9;
            this.lblPassword.Text = "Password:";
            // 
            // tbxOrganization
            // 
            this.tbxOrganization.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxOrganization.Location = new System.Drawing.Point(135, 219);
            this.tbxOrganization.Name = "tbxOrganization";
            this.tbxOrganization.Size = new System.Drawing.Size(150, 21);
            this.tbxOrganization.TabIndex = 6;
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(46, 61, 92);
            this.lblName.Location = new System.Drawing.Point(27, 141);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(90, 31);
            this.lblName.TabIndex = 16;
            this.lblName.Text = "Name and Surname:";
            // 
            // tbxEmail
            // 
            this.tbxEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxEmail.Location = new System.Drawing.Point(135, 179);
            this.tbxEmail.Name = "tbxEmail";
            this.tbxEmail.Size = new System.Drawing.Size(150, 21);
            this.tbxEmail.TabIndex = 5;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEmail.ForeColor = System.Drawing.Color.FromArgb(46, 61, 92);
            this.lblEmail.Location = new System.Drawing.Point(27, 181);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(40, 13);
            this.lblEmail.TabIndex = 18;
            this.lblEmail.Text = "Email:";
            // 
            // tbxName
            // 
            this.tbxName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxName.Location = new System.Drawing.Point(135, 139);
            this.tbxName.Name = "tbxName";
            this.tbxName.Size = new System.Drawing.Size(150, 21);
            this.tbxName.TabIndex = 4;
            // 
            // lblOrganization
            // 
            this.lblOrganization.AutoSize = true;
            this.lblOrganization.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOrganization.ForeColor = System.Drawing.Color.FromArgb(46, 61, 92);
            this.lblOrganization.Location = new System.Drawing.Point(27, 221);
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
            // 
            // scTypePassword.Panel1
            // 
            this.scTypePassword.Panel1.Controls.Add(this.lblLogin);
            this.scTypePassword.Panel1.Controls.Add(this.tbxConfirmPassword);
            this.scTypePassword.Panel1.Controls.Add(this.tbxOrganization);
            this.scTypePassword.Panel1.Controls.Add(this.lblName);
            this.scTypePassword.Panel1.Controls.Add(this.lblConfirmPassword);
            this.scTypePassword.Panel1.Controls.Add(this.tbxEmail);
            this.scTypePassword.Panel1.Controls.Add(this.tbxPassword);
            this.scTypePassword.Panel1.Controls.Add(this.lblEmail);
            this.scTypePassword.Panel1.Controls.Add(this.tbxLogin);
            this.scTypePassword.Panel1.Controls.Add(this.tbxName);
            this.scTypePassword.Panel1.Controls.Add(this.lblPassword);
            this.scTypePassword.Panel1.Controls.Add(this.lblOrganization);
            this.scTypePassword.Panel1MinSize = 50;
            // 
            // scTypePassword.Panel2
            // 
            this.scTypePassword.Panel2.BackgroundImage = global::Personal_Archive.Properties.Resources.gorny_panel;
            this.scTypePassword.Panel2.Controls.Add(this.bwsSave);
            this.scTypePassword.Panel2.Controls.Add(this.bwsCancel);
            this.scTypePassword.Size = new System.Drawing.Size(311, 319);
            this.scTypePassword.SplitterDistance = 274;
            this.scTypePassword.TabIndex = 7;
            // 
            // bwsSave
            // 
            this.bwsSave.BackgroundImage = global::Personal_Archive.Properties.Resources.gorny_panel;
            this.bwsSave.Enabled = false;
            this.bwsSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bwsSave.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bwsSave.ForeColor = System.Drawing.Color.White;
            this.bwsSave.Image = global::Personal_Archive.Properties.Resources.btn_save23x23;
            this.bwsSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bwsSave.Location = new System.Drawing.Point(1, 3);
            this.bwsSave.Name = "bwsSave";
            this.bwsSave.Size = new System.Drawing.Size(155, 34);
            this.bwsSave.TabIndex = 7;
            this.bwsSave.Text = "   Save";
            this.bwsSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bwsSave.UseVisualStyleBackColor = false;
            this.bwsSave.Click += new System.EventHandler(this.bwsSave_Click);
            // 
            // bwsCancel
            // 
            this.bwsCancel.BackgroundImage = global::Personal_Archive.Properties.Resources.gorny_panel;
            this.bwsCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bwsCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bwsCancel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bwsCancel.ForeColor = System.Drawing.Color.White;
            this.bwsCancel.Image = global::Personal_Archive.Properties.Resources.btn_cancel;
            this.bwsCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bwsCancel.Location = new System.Drawing.Point(152, 3);
            this.bwsCancel.Name = "bwsCancel";
            this.bwsCancel.Size = new System.Drawing.Size(154, 34);
            this.bwsCancel.TabIndex = 8;
            this.bwsCancel.Text = "   Cancel";
            this.bwsCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bwsCancel.UseVisualStyleBackColor = false;
            this.bwsCancel.Click += new System.EventHandler(this.bwsCancel_Click);
            // 
            // lblTypeLogin
            // 
            this.lblTypeLogin.AutoSize = true;
            this.lblTypeLogin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTypeLogin.ForeColor = System.Drawing.Color.FromArgb(46, 61, 92);
            this.lblTypeLogin.Location = new System.Drawing.Point(26, 3);
            this.lblTypeLogin.Name = "lblTypeLogin";
            this.lblTypeLogin.Size = new System.Drawing.Size(146, 13);
            this.lblTypeLogin.TabIndex = 8;
            this.lblTypeLogin.Text = "Type login and password";
            // 
            // AddUser
            // 
            this.AcceptButton = this.bwsSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(235, 234, 234);
            this.CancelButton = this.bwsCancel;
            this.ClientSize = new System.Drawing.Size(327, 335);
            this.Controls.Add(this.lblTypeLogin);
            this.Controls.Add(this.scTypePassword);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddUser";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add User";
            this.Load += new System.EventHandler(this.AddUser_Load);
            this.scTypePassword.Panel1.ResumeLayout(false);
            this.scTypePassword.Panel1.PerformLayout();
            this.scTypePassword.Panel2.ResumeLayout(false);
            this.scTypePassword.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
