namespace renlevik
{
    partial class AddGroup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.RightToLeft = Program.rightLeft;
            this.components = new System.ComponentModel.Container();
            this.tooltipUserLogin = new System.Windows.Forms.ToolTip(this.components);
            this.scTypePassword = new System.Windows.Forms.SplitContainer();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.tbxGroupName = new System.Windows.Forms.TextBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.bwsSave = new System.Windows.Forms.Button();
            this.bwsCancel = new System.Windows.Forms.Button();
            this.scTypePassword.Panel1.SuspendLayout();
            this.scTypePassword.Panel2.SuspendLayout();
            this.scTypePassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // tooltipUserLogin
            // 
            this.tooltipUserLogin.IsBalloon = true;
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
            this.scTypePassword.Panel1.Controls.Add(this.lblGroupName);
            this.scTypePassword.Panel1.Controls.Add(this.tbxGroupName);
            this.scTypePassword.Panel1.Controls.Add(this.lblInfo);
            this.scTypePassword.Panel1MinSize = 50;
            this.scTypePassword.Panel2.BackgroundImage = Personal_Archive.Properties.Resources.gorny_panel;
            this.scTypePassword.Panel2.Controls.Add(this.bwsSave);
            this.scTypePassword.Panel2.Controls.Add(this.bwsCancel);
            this.scTypePassword.Size = new System.Drawing.Size(296, 142);
            this.scTypePassword.SplitterDistance = 100;
            this.scTypePassword.TabIndex = 7;
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGroupName.ForeColor = System.Drawing.Color.FromArgb(46, 61, 92);
            this.lblGroupName.Location = new System.Drawing.Point(22, 59);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(79, 13);
            this.lblGroupName.TabIndex = 15;
            this.lblGroupName.Text = "Group name:";
            // 
            // tbxGroupName
            // 
            this.tbxGroupName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxGroupName.Location = new System.Drawing.Point(132, 57);
            this.tbxGroupName.MaxLength = 32;
            this.tbxGroupName.Name = "tbxGroupName";
            this.tbxGroupName.Size = new System.Drawing.Size(150, 21);
            this.tbxGroupName.TabIndex = 1;
            this.tbxGroupName.TextChanged += new System.EventHandler(this.tbxGroupName_TextChanged);
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(46, 61, 92);
            this.lblInfo.Location = new System.Drawing.Point(24, 10);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(258, 33);
            this.lblInfo.TabIndex = 8;
            this.lblInfo.Text = "Type group\r\nname\r\n";
            // 
            // bwsSave
            // 
            this.bwsSave.BackgroundImage = Personal_Archive.Properties.Resources.gorny_panel;
            this.bwsSave.Enabled = false;
            this.bwsSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bwsSave.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bwsSave.ForeColor = System.Drawing.Color.White;
            this.bwsSave.Image = Personal_Archive.Properties.Resources.btn_save23x23;
            this.bwsSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bwsSave.Location = new System.Drawing.Point(1, 1);
            this.bwsSave.Name = "bwsSave";
            this.bwsSave.Size = new System.Drawing.Size(146, 34);
            this.bwsSave.TabIndex = 21;
            this.bwsSave.Text = "   Save";
            this.bwsSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bwsSave.UseVisualStyleBackColor = false;
            this.bwsSave.Click += new System.EventHandler(this.bwsSave_Click);
            // 
            // bwsCancel
            // 
            this.bwsCancel.BackgroundImage = Personal_Archive.Properties.Resources.gorny_panel;
            this.bwsCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bwsCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bwsCancel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bwsCancel.ForeColor = System.Drawing.Color.White;
            this.bwsCancel.Image = Personal_Archive.Properties.Resources.btn_cancel;
            this.bwsCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bwsCancel.Location = new System.Drawing.Point(147, 1);
            this.bwsCancel.Name = "bwsCancel";
            this.bwsCancel.Size = new System.Drawing.Size(146, 34);
            this.bwsCancel.TabIndex = 20;
            this.bwsCancel.Text = "   Cancel";
            this.bwsCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bwsCancel.UseVisualStyleBackColor = false;
            this.bwsCancel.Click += new System.EventHandler(this.bwsCancel_Click);
            // 
            // AddGroup
            // 
            this.AcceptButton = this.bwsSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(235, 234, 234);
            this.CancelButton = this.bwsCancel;
            this.ClientSize = new System.Drawing.Size(312, 158);
            this.Controls.Add(this.scTypePassword);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddGroup";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Group";
            this.Load += new System.EventHandler(this.AddGroup_Load);
            this.scTypePassword.Panel1.ResumeLayout(false);
            this.scTypePassword.Panel1.PerformLayout();
            this.scTypePassword.Panel2.ResumeLayout(false);
            this.scTypePassword.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ToolTip tooltipUserLogin;
        private System.Windows.Forms.SplitContainer scTypePassword;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.TextBox tbxGroupName;
        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.Button bwsCancel;
        private System.Windows.Forms.Button bwsSave;
    }
}
