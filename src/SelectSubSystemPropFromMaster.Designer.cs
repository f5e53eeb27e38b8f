namespace FenroVel
{
    public partial class SelectSubSystemPropFromMaster 
    {
        #region Windows Form Designer generated code

        internal System.Windows.Forms.TextBox txtPropertyName;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.ListBox lsbValues;
        internal System.Windows.Forms.Button butOK;
        internal System.Windows.Forms.Button butCancel;
        internal System.Windows.Forms.GroupBox grpbSelect;
        internal System.Windows.Forms.Button butAddNew;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lsbValues = new System.Windows.Forms.ListBox();
            lsbValues.SelectedIndexChanged += new System.EventHandler(lsbProperties_SelectedIndexChanged);
            txtPropertyName = new System.Windows.Forms.TextBox();
            txtPropertyName.TextChanged += new System.EventHandler(txtPropertyName_TextChanged);
            Label3 = new System.Windows.Forms.Label();
            butOK = new System.Windows.Forms.Button();
            butOK.Click += new System.EventHandler(butOK_Click);
            butCancel = new System.Windows.Forms.Button();
            butCancel.Click += new System.EventHandler(butCancel_Click);
            grpbSelect = new System.Windows.Forms.GroupBox();
            butAddNew = new System.Windows.Forms.Button();
            butAddNew.Click += new System.EventHandler(butAddNew_Click);
            grpbSelect.SuspendLayout();
            SuspendLayout();
            // 
            // lsbValues
            // 
            lsbValues.FormattingEnabled = true;
            lsbValues.Location = new System.Drawing.Point(6, 19);
            lsbValues.Name = "lsbValues";
            lsbValues.Size = new System.Drawing.Size(297, 238);
            lsbValues.TabIndex = 0;
            // 
            // txtPropertyName
            // 
            txtPropertyName.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            txtPropertyName.Location = new System.Drawing.Point(6, 286);
            txtPropertyName.Name = "txtPropertyName";
            txtPropertyName.Size = new System.Drawing.Size(201, 20);
            txtPropertyName.TabIndex = 1;
            // 
            // Label3
            // 
            Label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(3, 266);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(35, 13);
            Label3.TabIndex = 122;
            Label3.Text = "Name";
            // 
            // butOK
            // 
            butOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            butOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            butOK.Enabled = false;
            butOK.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            butOK.Location = new System.Drawing.Point(77, 321);
            butOK.Name = "butOK";
            butOK.Size = new System.Drawing.Size(75, 25);
            butOK.TabIndex = 1;
            butOK.Text = "OK";
            butOK.UseVisualStyleBackColor = true;
            // 
            // butCancel
            // 
            butCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            butCancel.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            butCancel.Location = new System.Drawing.Point(155, 321);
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
            grpbSelect.Dock = System.Windows.Forms.DockStyle.Top;
            grpbSelect.Location = new System.Drawing.Point(0, 0);
            grpbSelect.Name = "grpbSelect";
            grpbSelect.Size = new System.Drawing.Size(307, 317);
            grpbSelect.TabIndex = 2;
            grpbSelect.TabStop = false;
            // 
            // butAddNew
            // 
            butAddNew.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            butAddNew.Enabled = false;
            butAddNew.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            butAddNew.Location = new System.Drawing.Point(213, 283);
            butAddNew.Name = "butAddNew";
            butAddNew.Size = new System.Drawing.Size(90, 25);
            butAddNew.TabIndex = 2;
            butAddNew.Text = "Add New";
            butAddNew.UseVisualStyleBackColor = true;
            // 
            // SelectSubSystemPropFromMaster
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96.0f, 96.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AcceptButton = butOK;
            CancelButton = butCancel;
            ClientSize = new System.Drawing.Size(307, 352);
            Controls.Add(grpbSelect);
            Controls.Add(butOK);
            Controls.Add(butCancel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Name = "SelectSubSystemPropFromMaster";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Select Property";
            grpbSelect.ResumeLayout(false);
            grpbSelect.PerformLayout();
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(ManageCavities_FormClosed);
            Load += new System.EventHandler(SelectSubSystemPropFromMaster_Load);
            ResumeLayout(false);
        }

        #endregion

    }
}
