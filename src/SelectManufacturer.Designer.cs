using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace FenroVel
{
    public partial class SelectManufacturer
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectManufacturer));
            txtPropertyName = new System.Windows.Forms.TextBox();
            txtPropertyName.TextChanged += txtCavityName_TextChanged;
            Label3 = new System.Windows.Forms.Label();
            GroupBox1 = new System.Windows.Forms.GroupBox();
            lsbValues = new System.Windows.Forms.ComboBox();
            lsbValues.SelectedIndexChanged += lsbItems_SelectedIndexChanged;
            // A double-clicked value goes to the name box, tagged as the value to rename.
            lsbValues.DoubleClick += (sender, e) => txtPropertyName.Tag = txtPropertyName.Text = lsbValues.Text;
            butAddNew = new System.Windows.Forms.Button();
            butAddNew.Click += butAddNew_Click;
            butOK = new System.Windows.Forms.Button();
            butOK.Click += butOK_Click;
            butCancel = new System.Windows.Forms.Button();
            GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPropertyName
            // 
            txtPropertyName.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txtPropertyName.Location = new System.Drawing.Point(8, 310);
            txtPropertyName.Name = "txtPropertyName";
            txtPropertyName.Size = new System.Drawing.Size(251, 20);
            txtPropertyName.TabIndex = 2;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(5, 294);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(35, 13);
            Label3.TabIndex = 122;
            Label3.Text = "Name";
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(lsbValues);
            GroupBox1.Controls.Add(butAddNew);
            GroupBox1.Controls.Add(txtPropertyName);
            GroupBox1.Controls.Add(Label3);
            GroupBox1.Location = new System.Drawing.Point(10, 4);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(347, 339);
            GroupBox1.TabIndex = 2;
            GroupBox1.TabStop = false;
            // 
            // lsbValues
            // 
            lsbValues.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            lsbValues.FormattingEnabled = true;
            lsbValues.Location = new System.Drawing.Point(8, 14);
            lsbValues.Name = "lsbValues";
            lsbValues.Size = new System.Drawing.Size(331, 280);
            lsbValues.Sorted = true;
            lsbValues.TabIndex = 123;
            // 
            // butAddNew
            // 
            butAddNew.Enabled = false;
            butAddNew.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            butAddNew.Location = new System.Drawing.Point(265, 306);
            butAddNew.Name = "butAddNew";
            butAddNew.Size = new System.Drawing.Size(75, 25);
            butAddNew.TabIndex = 3;
            butAddNew.Text = "Add New";
            butAddNew.UseVisualStyleBackColor = true;
            // 
            // butOK
            // 
            butOK.Anchor = AnchorStyles.Bottom;
            butOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            butOK.Enabled = false;
            butOK.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            butOK.Location = new System.Drawing.Point(203, 355);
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
            butCancel.Location = new System.Drawing.Point(283, 355);
            butCancel.Name = "butCancel";
            butCancel.Size = new System.Drawing.Size(75, 25);
            butCancel.TabIndex = 0;
            butCancel.Text = "Cancel";
            butCancel.UseVisualStyleBackColor = true;
            // 
            // SelectManufacturer
            // 
            this.AcceptButton = butOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96.0f, 96.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = butCancel;
            this.ClientSize = new System.Drawing.Size(367, 389);
            this.Controls.Add(butOK);
            this.Controls.Add(butCancel);
            this.Controls.Add(GroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "SelectManufacturer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Select Manufacturer";
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(SelectCavity_FormClosed);
            this.Load += new System.EventHandler(SelectManufacturer_Load);
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.TextBox txtPropertyName;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Button butAddNew;
        internal System.Windows.Forms.Button butOK;
        internal System.Windows.Forms.Button butCancel;
        internal System.Windows.Forms.ComboBox lsbValues;
    }
}
