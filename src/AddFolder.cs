/*
 * Shows a small modal dialog that asks for one name and hands it back through the public sName
 * field. The caller may preset sName. On Load, LoadLang replaces the designer captions with
 * localized text, and then the text box is filled from sName. Accepting copies the box text into
 * sName and closes with DialogResult.OK. Cancelling leaves sName as it was and closes with
 * DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace renlevik
{
    public class AddFolder : Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.SplitContainer scIconSelect;
        private System.Windows.Forms.Button bwsAccept;
        private System.Windows.Forms.Button bwsCancel;
        public string ICONS_PATH;
        public string sIconName;
        /// <summary>
        /// Serves as both input and output: it is copied into the text box on Load and overwritten
        /// from the box only when OK is clicked.
        /// </summary>
        public string sName = "";
        public int iImageIndex;
        public List<System.IO.FileInfo> filNewIcons;
        public bool bNoNameBox;
        private Font fontForm;


        #region Dispose, nezmaze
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
            this.lName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.scIconSelect = new System.Windows.Forms.SplitContainer();
            this.bwsCancel = new System.Windows.Forms.Button();
            this.bwsAccept = new System.Windows.Forms.Button();
            this.scIconSelect.Panel1.SuspendLayout();
            this.scIconSelect.Panel2.SuspendLayout();
            this.scIconSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // lName
            // 
            this.lName.AutoSize = true;
            this.lName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lName.ForeColor = System.Drawing.Color.FromArgb(46, 61, 92);
            this.lName.Location = new System.Drawing.Point(5, 18);
            this.lName.Name = "lName";
            this.lName.Size = new System.Drawing.Size(42, 14);
            this.lName.TabIndex = 1;
            this.lName.Text = "Nazwa";
            // 
            // tbName
            // 
            this.tbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbName.Location = new System.Drawing.Point(95, 16);
            this.tbName.MaxLength = 32;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(150, 20);
            this.tbName.TabIndex = 2;
            // 
            // scIconSelect
            // 
            this.scIconSelect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scIconSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scIconSelect.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scIconSelect.IsSplitterFixed = true;
            this.scIconSelect.Location = new System.Drawing.Point(8, 8);
            this.scIconSelect.Name = "scIconSelect";
            this.scIconSelect.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scIconSelect.Panel1
            // 
            this.scIconSelect.Panel1.Controls.Add(this.tbName);
            this.scIconSelect.Panel1.Controls.Add(this.lName);
            // 
            // scIconSelect.Panel2
            // 
            this.scIconSelect.Panel2.BackgroundImage = global::Personal_Archive.Properties.Resources.gorny_panel;
            this.scIconSelect.Panel2.Controls.Add(this.bwsCancel);
            this.scIconSelect.Panel2.Controls.Add(this.bwsAccept);
            this.scIconSelect.Size = new System.Drawing.Size(258, 111);
            this.scIconSelect.SplitterDistance = 70;
            this.scIconSelect.TabIndex = 14;
            // 
            // bwsCancel
            // 
            this.bwsCancel.BackColor = System.Drawing.Color.Black;
            this.bwsCancel.BackgroundImage = global::Personal_Archive.Properties.Resources.gorny_panel;
            this.bwsCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bwsCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bwsCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.bwsCancel.FlatAppearance.BorderSize = 0;
            this.bwsCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bwsCancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bwsCancel.ForeColor = System.Drawing.Color.White;
            this.bwsCancel.Image = global::Personal_Archive.Properties.Resources.btn_cancel;
            this.bwsCancel.Location = new System.Drawing.Point(129, 0);
            this.bwsCancel.Margin = new System.Windows.Forms.Padding(0);
            this.bwsCancel.Name = "bwsCancel";
            this.bwsCancel.Size = new System.Drawing.Size(127, 35);
            this.bwsCancel.TabIndex = 10;
            this.bwsCancel.Text = "    Anuluj";
            this.bwsCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bwsCancel.UseVisualStyleBackColor = false;
            this.bwsCancel.Click += new System.EventHandler(this.bwsCancel_Click);
            // 
            // bwsAccept
            // 
            this.bwsAccept.BackColor = System.Drawing.Color.Black;
            this.bwsAccept.BackgroundImage = global::Personal_Archive.Properties.Resources.gorny_panel;
            this.bwsAccept.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bwsAccept.Dock = System.Windows.Forms.DockStyle.Left;
            this.bwsAccept.FlatAppearance.BorderSize = 0;
            this.bwsAccept.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bwsAccept.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bwsAccept.ForeColor = System.Drawing.Color.White;
            this.bwsAccept.Image = global::Personal_Archive.Properties.Resources.btn_save23x23;
            this.bwsAccept.Location = new System.Drawing.Point(0, 0);
            this.bwsAccept.Name = "bwsAccept";
            this.bwsAccept.Size = new System.Drawing.Size(128, 35);
            this.bwsAccept.TabIndex = 9;
            this.bwsAccept.Text = "     Ok";
            this.bwsAccept.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bwsAccept.UseVisualStyleBackColor = false;
            this.bwsAccept.Click += new System.EventHandler(this.bwsAccept_Click);
            // 
            // AddFolder
            // 
            this.AcceptButton = this.bwsAccept;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(235, 234, 234);
            this.CancelButton = this.bwsCancel;
            this.ClientSize = new System.Drawing.Size(274, 127);
            this.Controls.Add(this.scIconSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddFolder";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AddFolder";
            this.Load += new System.EventHandler(this.IconSelect_Load);
            this.scIconSelect.Panel1.ResumeLayout(false);
            this.scIconSelect.Panel1.PerformLayout();
            this.scIconSelect.Panel2.ResumeLayout(false);
            this.scIconSelect.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void LoadLang()
        {
            this.Text = DataLang.SelectLang("IconSelect", "FORM");
            this.lName.Text = DataLang.SelectLang("IconSelect", "NAME_LABEL");
            this.bwsAccept.Text = "  " + DataLang.SelectLang("IconSelect", "OK_BUTTON");
            this.bwsCancel.Text = "  " + DataLang.SelectLang("IconSelect", "CANCEL_BUTTON");
        }

        #endregion

        public AddFolder()
        {
            InitializeComponent();
        }

        private void bwsAccept_Click(object sender, EventArgs e)
        {
            sName = tbName.Text;
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void bwsCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void IconSelect_Load(object sender, EventArgs e)
        {
            LoadLang();

            // Runs after LoadLang so a preset name appears in the box; the 32-character MaxLength
            // limits typing, not this assignment.
            tbName.Text = sName;
        }


    }
}
