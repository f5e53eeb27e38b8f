namespace FenroVel
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public partial class SelectModelProperty : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.Button butOK;
		internal System.Windows.Forms.Button butCancel;
		internal System.Windows.Forms.CheckedListBox CheckedListBoxProperties;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.Button butAddnewModelProp;

		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.butOK = new System.Windows.Forms.Button();
			this.butCancel = new System.Windows.Forms.Button();
			this.CheckedListBoxProperties = new System.Windows.Forms.CheckedListBox();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.butAddnewModelProp = new System.Windows.Forms.Button();
			this.butAddnewModelProp.Click += new System.EventHandler(this.butAddnewModelProp_Click);
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			// butOK
			//
			this.butOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.butOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.butOK.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.butOK.Location = new System.Drawing.Point(238, 457);
			this.butOK.Name = "butOK";
			this.butOK.Size = new System.Drawing.Size(75, 25);
			this.butOK.TabIndex = 1;
			this.butOK.Text = "OK";
			this.butOK.UseVisualStyleBackColor = true;
			//
			// butCancel
			//
			this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancel.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.butCancel.Location = new System.Drawing.Point(318, 457);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(75, 25);
			this.butCancel.TabIndex = 0;
			this.butCancel.Text = "Cancel";
			this.butCancel.UseVisualStyleBackColor = true;
			//
			// CheckedListBoxProperties
			//
			this.CheckedListBoxProperties.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.CheckedListBoxProperties.CheckOnClick = true;
			this.CheckedListBoxProperties.ColumnWidth = 200;
			this.CheckedListBoxProperties.FormattingEnabled = true;
			this.CheckedListBoxProperties.Location = new System.Drawing.Point(9, 19);
			this.CheckedListBoxProperties.MultiColumn = true;
			this.CheckedListBoxProperties.Name = "CheckedListBoxProperties";
			this.CheckedListBoxProperties.Size = new System.Drawing.Size(365, 379);
			this.CheckedListBoxProperties.Sorted = true;
			this.CheckedListBoxProperties.TabIndex = 0;
			//
			// GroupBox1
			//
			this.GroupBox1.Controls.Add(this.butAddnewModelProp);
			this.GroupBox1.Controls.Add(this.CheckedListBoxProperties);
			this.GroupBox1.Location = new System.Drawing.Point(10, 8);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Padding = new System.Windows.Forms.Padding(4);
			this.GroupBox1.Size = new System.Drawing.Size(382, 437);
			this.GroupBox1.TabIndex = 2;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Available properties";
			//
			// butAddnewModelProp
			//
			this.butAddnewModelProp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.butAddnewModelProp.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butAddnewModelProp.Location = new System.Drawing.Point(285, 404);
			this.butAddnewModelProp.Name = "butAddnewModelProp";
			this.butAddnewModelProp.Size = new System.Drawing.Size(90, 25);
			this.butAddnewModelProp.TabIndex = 1;
			this.butAddnewModelProp.Text = "Add New";
			this.butAddnewModelProp.UseVisualStyleBackColor = true;
			//
			// SelectModelProperty
			//
			this.AcceptButton = this.butOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.butCancel;
			this.ClientSize = new System.Drawing.Size(402, 491);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.butCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectModelProperty";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Model Properties";
			this.GroupBox1.ResumeLayout(false);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelectModelProperty_FormClosed);
			this.Load += new System.EventHandler(this.SelectModelProperty_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectModelProperty_FormClosing);
			this.ResumeLayout(false);
		}
	}
}
