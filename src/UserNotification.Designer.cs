namespace renlevik
{
    partial class UserNotification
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
            this.dgvUsers = new System.Windows.Forms.DataGridView();
            this.lblChooseEmail = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.bwsCancel = new System.Windows.Forms.Button();
            this.bwsSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsers)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvUsers
            // 
            this.dgvUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUsers.Location = new System.Drawing.Point(3, 23);
            this.dgvUsers.Name = "dgvUsers";
            this.dgvUsers.Size = new System.Drawing.Size(563, 283);
            this.dgvUsers.TabIndex = 0;
            // 
            // lblChooseEmail
            // 
            this.lblChooseEmail.AutoSize = true;
            this.lblChooseEmail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblChooseEmail.ForeColor = System.Drawing.Color.FromArgb(46, 61, 92);
            this.lblChooseEmail.Location = new System.Drawing.Point(3, 4);
            this.lblChooseEmail.Name = "lblChooseEmail";
            this.lblChooseEmail.Size = new System.Drawing.Size(216, 14);
            this.lblChooseEmail.TabIndex = 1;
            this.lblChooseEmail.Text = "Wybierz osoby do powiadomienia:";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Location = new System.Drawing.Point(3, 4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dgvUsers);
            this.splitContainer1.Panel1.Controls.Add(this.lblChooseEmail);
            this.splitContainer1.Panel2.BackgroundImage = Personal_Archive.Properties.Resources.gorny_panel;
            this.splitContainer1.Panel2.Controls.Add(this.bwsCancel);
            this.splitContainer1.Panel2.Controls.Add(this.bwsSave);
            this.splitContainer1.Size = new System.Drawing.Size(573, 356);
            this.splitContainer1.SplitterDistance = 315;
            this.splitContainer1.TabIndex = 11;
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
            this.bwsCancel.Location = new System.Drawing.Point(418, 0);
            this.bwsCancel.Name = "bwsCancel";
            this.bwsCancel.Size = new System.Drawing.Size(154, 34);
            this.bwsCancel.TabIndex = 10;
            this.bwsCancel.Text = "   Cancel";
            this.bwsCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bwsCancel.UseVisualStyleBackColor = false;
            this.bwsCancel.Click += new System.EventHandler(this.bwsCancel_Click);
            // 
            // bwsSave
            // 
            this.bwsSave.BackgroundImage = Personal_Archive.Properties.Resources.gorny_panel;
            this.bwsSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bwsSave.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bwsSave.ForeColor = System.Drawing.Color.White;
            this.bwsSave.Image = Personal_Archive.Properties.Resources.btn_mail;
            this.bwsSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bwsSave.Location = new System.Drawing.Point(0, 0);
            this.bwsSave.Name = "bwsSave";
            this.bwsSave.Size = new System.Drawing.Size(155, 34);
            this.bwsSave.TabIndex = 9;
            this.bwsSave.Text = "   Save";
            this.bwsSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bwsSave.UseVisualStyleBackColor = false;
            this.bwsSave.Click += new System.EventHandler(this.bwsSave_Click);
            // 
            // UserNotification
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(235, 234, 234);
            this.CancelButton = this.bwsCancel;
            this.ClientSize = new System.Drawing.Size(579, 362);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserNotification";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UserNotification";
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsers)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvUsers;
        private System.Windows.Forms.Label lblChooseEmail;
        private System.Windows.Forms.Button bwsSave;
        private System.Windows.Forms.Button bwsCancel;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
