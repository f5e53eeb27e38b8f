#pragma warning disable CS0109, CS8044, IDE1006, IDE0051, IDE0060, CS0168
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;


using Microsoft.VisualBasic;




namespace FenroVel
{
    [DesignerGenerated()]
    public partial class ExportToExcelLinkedItems : Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private IContainer components;
        internal CheckBox chkLinkedSymolName;
        internal CheckBox chkLinkedDoc;
        internal CheckBox chkLinkedCADFile;
        internal CheckBox chkLinkedAccryModelCode;
        internal Button butOK;
        internal Button BtnCancel;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            chkLinkedSymolName = new CheckBox();
            chkLinkedDoc = new CheckBox();
            chkLinkedCADFile = new CheckBox();
            chkLinkedAccryModelCode = new CheckBox();
            chkLinkedAccryModelCode.CheckedChanged += new EventHandler(chkLinkedAccryModelCode_CheckedChanged);
            butOK = new Button();
            BtnCancel = new Button();
            BtnCancel.Click += new EventHandler(BtnCancel_Click);
            SuspendLayout();
            // 
            // chkLinkedSymolName
            // 
            chkLinkedSymolName.AutoSize = true;
            chkLinkedSymolName.Location = new System.Drawing.Point(9, 54);
            chkLinkedSymolName.Margin = new Padding(2);
            chkLinkedSymolName.Name = "chkLinkedSymolName";
            chkLinkedSymolName.Size = new System.Drawing.Size(91, 17);
            chkLinkedSymolName.TabIndex = 0;
            chkLinkedSymolName.Text = "Symbol Name";
            chkLinkedSymolName.UseVisualStyleBackColor = true;
            // 
            // chkLinkedDoc
            // 
            chkLinkedDoc.AutoSize = true;
            chkLinkedDoc.Location = new System.Drawing.Point(9, 10);
            chkLinkedDoc.Margin = new Padding(2);
            chkLinkedDoc.Name = "chkLinkedDoc";
            chkLinkedDoc.Size = new System.Drawing.Size(99, 17);
            chkLinkedDoc.TabIndex = 0;
            chkLinkedDoc.Text = "Document path";
            chkLinkedDoc.UseVisualStyleBackColor = true;
            // 
            // chkLinkedCADFile
            // 
            chkLinkedCADFile.AutoSize = true;
            chkLinkedCADFile.Location = new System.Drawing.Point(9, 32);
            chkLinkedCADFile.Margin = new Padding(2);
            chkLinkedCADFile.Name = "chkLinkedCADFile";
            chkLinkedCADFile.Size = new System.Drawing.Size(91, 17);
            chkLinkedCADFile.TabIndex = 0;
            chkLinkedCADFile.Text = "CAD File path";
            chkLinkedCADFile.UseVisualStyleBackColor = true;
            // 
            // chkLinkedAccryModelCode
            // 
            chkLinkedAccryModelCode.AutoSize = true;
            chkLinkedAccryModelCode.Location = new System.Drawing.Point(9, 76);
            chkLinkedAccryModelCode.Margin = new Padding(2);
            chkLinkedAccryModelCode.Name = "chkLinkedAccryModelCode";
            chkLinkedAccryModelCode.Size = new System.Drawing.Size(135, 17);
            chkLinkedAccryModelCode.TabIndex = 0;
            chkLinkedAccryModelCode.Text = "Accessory Model Code";
            chkLinkedAccryModelCode.UseVisualStyleBackColor = true;
            // 
            // butOK
            // 
            butOK.Anchor = AnchorStyles.Bottom;
            butOK.DialogResult = DialogResult.OK;
            butOK.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            butOK.Location = new System.Drawing.Point(55, 111);
            butOK.Name = "butOK";
            butOK.Size = new System.Drawing.Size(70, 25);
            butOK.TabIndex = 3;
            butOK.Text = "OK";
            butOK.UseVisualStyleBackColor = true;
            // 
            // BtnCancel
            // 
            BtnCancel.AccessibleDescription = "BtnCancel";
            BtnCancel.Location = new System.Drawing.Point(131, 111);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new System.Drawing.Size(70, 25);
            BtnCancel.TabIndex = 5;
            BtnCancel.Text = "Cancel";
            BtnCancel.UseVisualStyleBackColor = true;
            // 
            // ExportToExcelLinkedItems
            // 
            AccessibleName = "ExportToExcelLinkedItems";
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(254, 148);
            Controls.Add(BtnCancel);
            Controls.Add(chkLinkedSymolName);
            Controls.Add(chkLinkedDoc);
            Controls.Add(butOK);
            Controls.Add(chkLinkedCADFile);
            Controls.Add(chkLinkedAccryModelCode);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new Padding(2);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ExportToExcelLinkedItems";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Include Linked Items";
            Load += new EventHandler(ExportToExcelLinkedItems_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
