namespace FenroVel
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public partial class SelectDesignProperty : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.CheckedListBox CheckedListBoxProperties;
		internal System.Windows.Forms.Button butOK;
		internal System.Windows.Forms.Button butCancel;
		internal System.Windows.Forms.Button butAddnewDesignProp;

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
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.butAddnewDesignProp = new System.Windows.Forms.Button();
			this.butAddnewDesignProp.Click += new System.EventHandler(this.butAddnewDesignProp_Click);
			this.CheckedListBoxProperties = new System.Windows.Forms.CheckedListBox();
			this.butOK = new System.Windows.Forms.Button();
			this.butCancel = new System.Windows.Forms.Button();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			// GroupBox1
			//
			this.GroupBox1.Controls.Add(this.butAddnewDesignProp);
			this.GroupBox1.Controls.Add(this.CheckedListBoxProperties);
			this.GroupBox1.Location = new System.Drawing.Point(10, 8);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Padding = new System.Windows.Forms.Padding(4);
			this.GroupBox1.Size = new System.Drawing.Size(302, 347);
			this.GroupBox1.TabIndex = 2;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Available properties";
			//
			// butAddnewDesignProp
			//
			this.butAddnewDesignProp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.butAddnewDesignProp.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butAddnewDesignProp.Location = new System.Drawing.Point(205, 315);
			this.butAddnewDesignProp.Name = "butAddnewDesignProp";
			this.butAddnewDesignProp.Size = new System.Drawing.Size(90, 25);
			this.butAddnewDesignProp.TabIndex = 8;
			this.butAddnewDesignProp.Text = "Add New";
			this.butAddnewDesignProp.UseVisualStyleBackColor = true;
			//
			// CheckedListBoxProperties
			//
			this.CheckedListBoxProperties.CheckOnClick = true;
			this.CheckedListBoxProperties.FormattingEnabled = true;
			this.CheckedListBoxProperties.Location = new System.Drawing.Point(9, 19);
			this.CheckedListBoxProperties.Name = "CheckedListBoxProperties";
			this.CheckedListBoxProperties.Size = new System.Drawing.Size(285, 289);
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
			// SelectDesignProperty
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
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(220, 314);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectDesignProperty";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Design Property";
			this.GroupBox1.ResumeLayout(false);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelectDesignProperty_FormClosed);
			this.Load += new System.EventHandler(this.SelectDesignProperty_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectDesignProperty_FormClosing);
			this.ResumeLayout(false);
		}
	}
}
