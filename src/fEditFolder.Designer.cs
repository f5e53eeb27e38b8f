using System;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using System.Windows.Forms;
namespace FenroVel
{
    partial class fEditFolder : Form
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing && components is not null)
            {
                components.Dispose();
            }
            base.Dispose(Disposing);
        }

        private System.ComponentModel.IContainer components;
        public ToolTip ToolTip1;
        public Button CmdCancel;
        public Button CmdOK;
        internal FolderBrowserDialog FolderBrowserDialog1;
        internal ListBox lsFolders;
        internal Button btnUpdate;
        internal TextBox txtFolderName;
        public Button btnBrowse;
        internal CheckBox ChkBoxChngType;
        internal Label LblRootFldrs;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ToolTip1 = new ToolTip(components);
            CmdCancel = new Button();
            CmdCancel.Click += new EventHandler(CmdCancel_Click);
            CmdOK = new Button();
            CmdOK.Click += new EventHandler(CmdCancel_Click);
            FolderBrowserDialog1 = new FolderBrowserDialog();
            lsFolders = new ListBox();
            lsFolders.SelectedIndexChanged += new EventHandler(lsFolders_SelectedIndexChanged);
            txtFolderName = new TextBox();
            txtFolderName.TextChanged += new EventHandler(txtFolderName_TextChanged);
            btnBrowse = new Button();
            btnBrowse.Click += new EventHandler(btnBrowse_Click);
            ChkBoxChngType = new CheckBox();
            ChkBoxChngType.CheckedChanged += new EventHandler(ChkBoxChngType_CheckedChanged);
            btnUpdate = new Button();
            btnUpdate.Click += new EventHandler(btnUpdate_Click);
            LblRootFldrs = new Label();
            SuspendLayout();
            // 
            // CmdCancel
            // 
            CmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            CmdCancel.BackColor = System.Drawing.SystemColors.Control;
            CmdCancel.Cursor = Cursors.Default;
            CmdCancel.DialogResult = DialogResult.Cancel;
            CmdCancel.Font = new System.Drawing.Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            CmdCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            CmdCancel.Location = new System.Drawing.Point(295, 283);
            CmdCancel.Name = "CmdCancel";
            CmdCancel.AccessibleName = "CmdCancel";
            CmdCancel.RightToLeft = RightToLeft.No;
            CmdCancel.Size = new System.Drawing.Size(75, 25);
            CmdCancel.TabIndex = 0;
            CmdCancel.Text = "Cancel";
            CmdCancel.UseVisualStyleBackColor = true;
            // 
            // CmdOK
            // 
            CmdOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            CmdOK.BackColor = System.Drawing.SystemColors.Control;
            CmdOK.Cursor = Cursors.Default;
            CmdOK.DialogResult = DialogResult.OK;
            CmdOK.Enabled = false;
            CmdOK.Font = new System.Drawing.Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            CmdOK.ForeColor = System.Drawing.SystemColors.ControlText;
            CmdOK.Location = new System.Drawing.Point(215, 283);
            CmdOK.Margin = new Padding(3, 3, 7, 3);
            CmdOK.Name = "CmdOK";
            CmdOK.AccessibleName = "CmdOK";
            CmdOK.RightToLeft = RightToLeft.No;
            CmdOK.Size = new System.Drawing.Size(75, 25);
            CmdOK.TabIndex = 1;
            CmdOK.Text = "OK";
            CmdOK.UseVisualStyleBackColor = true;
            // 
            // FolderBrowserDialog1
            // 
            FolderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // lsFolders
            // 
            lsFolders.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lsFolders.FormattingEnabled = true;
            lsFolders.Location = new System.Drawing.Point(10, 24);
            lsFolders.Margin = new Padding(3, 3, 3, 7);
            lsFolders.Name = "lsFolders";
            lsFolders.AccessibleName = "lsFolders";
            lsFolders.Size = new System.Drawing.Size(359, 186);
            lsFolders.Sorted = true;
            lsFolders.TabIndex = 14;
            // 
            // txtFolderName
            // 
            txtFolderName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtFolderName.Enabled = false;
            txtFolderName.Location = new System.Drawing.Point(10, 220);
            txtFolderName.Margin = new Padding(3, 3, 7, 10);
            txtFolderName.Name = "txtFolderName";
            txtFolderName.AccessibleName = "txtFolderName";
            txtFolderName.Size = new System.Drawing.Size(329, 20);
            txtFolderName.TabIndex = 15;
            // 
            // btnBrowse
            // 
            btnBrowse.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnBrowse.BackColor = System.Drawing.SystemColors.Control;
            btnBrowse.Cursor = Cursors.Default;
            btnBrowse.Enabled = false;
            btnBrowse.Font = new System.Drawing.Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnBrowse.ForeColor = System.Drawing.SystemColors.ControlText;
            btnBrowse.Location = new System.Drawing.Point(345, 216);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.AccessibleName = "btnBrowse";
            btnBrowse.RightToLeft = RightToLeft.No;
            btnBrowse.Size = new System.Drawing.Size(25, 25);
            btnBrowse.TabIndex = 16;
            btnBrowse.Text = "...";
            btnBrowse.UseVisualStyleBackColor = true;
            // 
            // ChkBoxChngType
            // 
            ChkBoxChngType.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ChkBoxChngType.AutoSize = true;
            ChkBoxChngType.Enabled = false;
            ChkBoxChngType.Location = new System.Drawing.Point(10, 246);
            ChkBoxChngType.Name = "ChkBoxChngType";
            ChkBoxChngType.AccessibleName = "ChkBoxChngType";
            ChkBoxChngType.Size = new System.Drawing.Size(127, 17);
            ChkBoxChngType.TabIndex = 21;
            ChkBoxChngType.Text = "Change to web folder";
            ChkBoxChngType.UseVisualStyleBackColor = true;
            // 
            // btnUpdate
            // 
            btnUpdate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnUpdate.BackgroundImageLayout = ImageLayout.Center;
            btnUpdate.Enabled = false;
            btnUpdate.Font = new System.Drawing.Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnUpdate.Location = new System.Drawing.Point(295, 246);
            btnUpdate.Margin = new Padding(3, 3, 3, 14);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.AccessibleName = "btnUpdate";
            btnUpdate.Size = new System.Drawing.Size(75, 25);
            btnUpdate.TabIndex = 17;
            btnUpdate.Text = "Save";
            btnUpdate.TextImageRelation = TextImageRelation.TextAboveImage;
            // 
            // LblRootFldrs
            // 
            LblRootFldrs.AutoSize = true;
            LblRootFldrs.Location = new System.Drawing.Point(7, 8);
            LblRootFldrs.Name = "LblRootFldrs";
            LblRootFldrs.AccessibleName = "LblRootFldrs";
            LblRootFldrs.Size = new System.Drawing.Size(64, 13);
            LblRootFldrs.TabIndex = 22;
            LblRootFldrs.Text = "Root folders";
            // 
            // fEditFolder
            // 
            base.AcceptButton = CmdOK;
            base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowOnly;
            BackColor = System.Drawing.SystemColors.Control;
            base.CancelButton = CmdCancel;
            base.ClientSize = new System.Drawing.Size(379, 317);
            Controls.Add(LblRootFldrs);
            Controls.Add(ChkBoxChngType);
            Controls.Add(lsFolders);
            Controls.Add(btnUpdate);
            Controls.Add(txtFolderName);
            Controls.Add(btnBrowse);
            Controls.Add(CmdCancel);
            Controls.Add(CmdOK);
            Cursor = Cursors.Default;
            Font = new System.Drawing.Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Location = new System.Drawing.Point(3, 21);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(395, 356);
            Name = "fEditFolder";
            AccessibleName = "fEditFolder";
            Padding = new Padding(10);
            RightToLeft = RightToLeft.No;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Edit Root Folder";
            base.TopMost = true;
            base.Load += new EventHandler(FFolderMgmt_Load);
            FormClosing += new FormClosingEventHandler(fEditFolder_FormClosing);
            FormClosed += new FormClosedEventHandler(fEditFolder_FormClosed);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
