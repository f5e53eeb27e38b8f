namespace FenroVel
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public partial class SelectDisplayProperty : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.Button butAddnewModelProp;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.CheckedListBox CheckedListBoxProperties;
		internal System.Windows.Forms.Button butOK;
		internal System.Windows.Forms.Button butCancel;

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
			this.butAddnewModelProp = new System.Windows.Forms.Button();
			this.butAddnewModelProp.Click += new System.EventHandler(this.butAddnewModelProp_Click);
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.CheckedListBoxProperties = new System.Windows.Forms.CheckedListBox();
			this.butOK = new System.Windows.Forms.Button();
			this.butCancel = new System.Windows.Forms.Button();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			// butAddnewModelProp
			//
			this.butAddnewModelProp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.butAddnewModelProp.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butAddnewModelProp.Location = new System.Drawing.Point(228, 358);
			this.butAddnewModelProp.Name = "butAddnewModelProp";
			this.butAddnewModelProp.Size = new System.Drawing.Size(67, 25);
			this.butAddnewModelProp.TabIndex = 0;
			this.butAddnewModelProp.Text = "Add New";
			this.butAddnewModelProp.UseVisualStyleBackColor = false;
			this.butAddnewModelProp.Visible = false;
			//
			// GroupBox1
			//
			this.GroupBox1.Controls.Add(this.butAddnewModelProp);
			this.GroupBox1.Controls.Add(this.CheckedListBoxProperties);
			this.GroupBox1.Location = new System.Drawing.Point(10, 8);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Padding = new System.Windows.Forms.Padding(4);
			this.GroupBox1.Size = new System.Drawing.Size(302, 347);
			this.GroupBox1.TabIndex = 2;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Available formats";
			//
			// CheckedListBoxProperties
			//
			this.CheckedListBoxProperties.CheckOnClick = true;
			this.CheckedListBoxProperties.FormattingEnabled = true;
			this.CheckedListBoxProperties.Location = new System.Drawing.Point(9, 19);
			this.CheckedListBoxProperties.Name = "CheckedListBoxProperties";
			this.CheckedListBoxProperties.Size = new System.Drawing.Size(285, 319);
			this.CheckedListBoxProperties.Sorted = true;
			this.CheckedListBoxProperties.TabIndex = 7;
			//
			// butOK
			//
			this.butOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.butOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.butOK.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.butOK.Location = new System.Drawing.Point(158, 367);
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
			this.butCancel.Location = new System.Drawing.Point(238, 367);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(75, 25);
			this.butCancel.TabIndex = 0;
			this.butCancel.Text = "Cancel";
			this.butCancel.UseVisualStyleBackColor = true;
			//
			// SelectDisplayProperty
			//
			this.AcceptButton = this.butOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.butCancel;
			this.ClientSize = new System.Drawing.Size(322, 401);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.butCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectDisplayProperty";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Display Format";
			this.GroupBox1.ResumeLayout(false);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelectDisplayProperty_FormClosed);
			this.Load += new System.EventHandler(this.SelectDesignProperty_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectDisplayProperty_FormClosing);
			this.ResumeLayout(false);
		}
	}
}
