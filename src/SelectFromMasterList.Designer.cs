using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace FenroVel
{
    public partial class SelectFromMasterList
    {
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            lsbValues = new System.Windows.Forms.ListBox();
            lsbValues.SelectedIndexChanged += lsbProperties_SelectedIndexChanged;
            // A double-clicked value goes to the name box, tagged as the value to rename.
            lsbValues.DoubleClick += (sender, e) => txtPropertyName.Tag = txtPropertyName.Text = lsbValues.Text;
            txtPropertyName = new System.Windows.Forms.TextBox();
            txtPropertyName.TextChanged += txtPropertyName_TextChanged;
            Label3 = new System.Windows.Forms.Label();
            butOK = new System.Windows.Forms.Button();
            butOK.Click += butOK_Click;
            butCancel = new System.Windows.Forms.Button();
            butCancel.Click += butCancel_Click;
            grpbSelect = new System.Windows.Forms.GroupBox();
            butAddNew = new System.Windows.Forms.Button();
            butAddNew.Click += butAddNew_Click;
            grpbSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // lsbValues
            // 
            lsbValues.FormattingEnabled = true;
            lsbValues.Location = new System.Drawing.Point(8, 14);
            lsbValues.Name = "lsbValues";
            lsbValues.Size = new System.Drawing.Size(307, 238);
            lsbValues.TabIndex = 0;
            // 
            // txtPropertyName
            // 
            txtPropertyName.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            txtPropertyName.Location = new System.Drawing.Point(8, 277);
            txtPropertyName.Name = "txtPropertyName";
            txtPropertyName.Size = new System.Drawing.Size(227, 20);
            txtPropertyName.TabIndex = 1;
            // 
            // Label3
            // 
            Label3.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(5, 261);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(35, 13);
            Label3.TabIndex = 122;
            Label3.Text = "Name";
            // 
            // butOK
            // 
            butOK.Anchor = AnchorStyles.Bottom;
            butOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            butOK.Enabled = false;
            butOK.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            butOK.Location = new System.Drawing.Point(179, 322);
            butOK.Name = "butOK";
            butOK.Size = new System.Drawing.Size(75, 25);
            butOK.TabIndex = 1;
            butOK.Text = "OK";
            butOK.UseVisualStyleBackColor = true;
            // 
            // butCancel
            // 
            butCancel.Anchor = AnchorStyles.Bottom;
            butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            butCancel.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            butCancel.Location = new System.Drawing.Point(259, 322);
            butCancel.Name = "butCancel";
            butCancel.Size = new System.Drawing.Size(75, 25);
            butCancel.TabIndex = 0;
            butCancel.Text = "Cancel";
            butCancel.UseVisualStyleBackColor = true;
            // 
            // grpbSelect
            // 
            grpbSelect.Controls.Add(lsbValues);
            grpbSelect.Controls.Add(butAddNew);
            grpbSelect.Controls.Add(txtPropertyName);
            grpbSelect.Controls.Add(Label3);
            grpbSelect.Location = new System.Drawing.Point(10, 4);
            grpbSelect.Name = "grpbSelect";
            grpbSelect.Size = new System.Drawing.Size(323, 306);
            grpbSelect.TabIndex = 2;
            grpbSelect.TabStop = false;
            // 
            // butAddNew
            // 
            butAddNew.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            butAddNew.Enabled = false;
            butAddNew.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            butAddNew.Location = new System.Drawing.Point(241, 274);
            butAddNew.Name = "butAddNew";
            butAddNew.Size = new System.Drawing.Size(75, 25);
            butAddNew.TabIndex = 2;
            butAddNew.Text = "Add New";
            butAddNew.UseVisualStyleBackColor = true;
            // 
            // SelectFromMasterList
            // 
            this.AcceptButton = butOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96.0f, 96.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = butCancel;
            this.ClientSize = new System.Drawing.Size(343, 356);
            this.Controls.Add(grpbSelect);
            this.Controls.Add(butOK);
            this.Controls.Add(butCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SelectFromMasterList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Select Property";
            grpbSelect.ResumeLayout(false);
            grpbSelect.PerformLayout();
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(SelectFromMasterList_FormClosed);
            this.Load += new System.EventHandler(ManageCavities_Load);
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.TextBox txtPropertyName;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.ListBox lsbValues;
        internal System.Windows.Forms.Button butOK;
        internal System.Windows.Forms.Button butCancel;
        internal System.Windows.Forms.GroupBox grpbSelect;
        internal System.Windows.Forms.Button butAddNew;
    }
}
