using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;

namespace FenroVel
{
	public partial class SelectConnectionDisplayProperty : Form
	{
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.butAddnewModelProp = new Button();
			this.butAddnewModelProp.Click += new EventHandler(butAddnewModelProp_Click);
			GroupBox1 = new GroupBox();
			CheckedListBoxProperties = new CheckedListBox();
			butOK = new Button();
			butCancel = new Button();
			GroupBox1.SuspendLayout();
			SuspendLayout();
			butAddnewModelProp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			butAddnewModelProp.FlatStyle = FlatStyle.Popup;
			butAddnewModelProp.Location = new Point(225, 314);
			butAddnewModelProp.Name = "butAddnewModelProp";
			butAddnewModelProp.Size = new Size(67, 25);
			butAddnewModelProp.TabIndex = 0;
			butAddnewModelProp.Text = "Add New";
			butAddnewModelProp.UseVisualStyleBackColor = false;
			GroupBox1.Controls.Add(butAddnewModelProp);
			GroupBox1.Controls.Add(CheckedListBoxProperties);
			GroupBox1.Location = new Point(10, 8);
			GroupBox1.Name = "GroupBox1";
			GroupBox1.Padding = new Padding(4);
			GroupBox1.Size = new Size(299, 347);
			GroupBox1.TabIndex = 2;
			GroupBox1.TabStop = false;
			GroupBox1.Text = "Available formats";
			CheckedListBoxProperties.CheckOnClick = true;
			CheckedListBoxProperties.FormattingEnabled = true;
			CheckedListBoxProperties.Location = new Point(8, 19);
			CheckedListBoxProperties.Name = "CheckedListBoxProperties";
			CheckedListBoxProperties.Size = new Size(283, 289);
			CheckedListBoxProperties.Sorted = true;
			CheckedListBoxProperties.TabIndex = 7;
			butOK.Anchor = AnchorStyles.Bottom;
			butOK.DialogResult = DialogResult.OK;
			butOK.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			butOK.Location = new Point(155, 367);
			butOK.Name = "butOK";
			butOK.Size = new Size(75, 25);
			butOK.TabIndex = 1;
			butOK.Text = "OK";
			butOK.UseVisualStyleBackColor = true;
			butCancel.Anchor = AnchorStyles.Bottom;
			butCancel.DialogResult = DialogResult.Cancel;
			butCancel.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			butCancel.Location = new Point(235, 367);
			butCancel.Name = "butCancel";
			butCancel.Size = new Size(75, 25);
			butCancel.TabIndex = 0;
			butCancel.Text = "Cancel";
			butCancel.UseVisualStyleBackColor = true;
			AcceptButton = butOK;
			AutoScaleDimensions = new SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Dpi;
			CancelButton = butCancel;
			ClientSize = new Size(319, 401);
			Controls.Add(GroupBox1);
			Controls.Add(butOK);
			Controls.Add(butCancel);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "SelectConnectionDisplayProperty";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Select Display Format";
			GroupBox1.ResumeLayout(false);
			FormClosed += new FormClosedEventHandler(SelectConnectionDisplayProperty_FormClosed);
			Load += new EventHandler(SelectDesignProperty_Load);
			ResumeLayout(false);
		}
	}
}
