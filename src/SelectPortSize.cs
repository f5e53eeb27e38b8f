/*
 * A modal dialog in which the user picks a port type from a sorted drop-down and then a port size
 * from a list. When the form loads, it fills the type list and translates its captions. Selecting
 * the first type fires the combo's change event, which fills the size list. Each fill disposes and
 * recreates the shared ExternalPortData object, and closing the form disposes the last one.
 * Clicking OK stores the chosen size for SelectedItem and closes with DialogResult.OK.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using VestLocalization;

namespace FenroVel
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class SelectPortSize : Form
	{
		private ExternalPortData mvarPortData;

		private string mvarItemSelected;

		/// <summary>
		/// Shared by all instances. It must be set through SetResourceManager before a form loads,
		/// because the load handler uses it without a null check.
		/// </summary>
		private static ResManager resManager;

		private IContainer components;

		internal Label Label5;

		internal ComboBox cmbPortType;

		internal GroupBox GroupBox1;

		internal ListBox lsbValues;

		internal Button butAddNew;

		internal Button butOK;

		internal Button butCancel;

		public static void SetResourceManager(ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}

		public string SelectedItem
		{
			get
			{
				// Set only when OK is clicked, so it stays null if the dialog is cancelled.
				return mvarItemSelected;
			}
		}

		private void SelectPortSize_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (mvarPortData != null)
			{
				mvarPortData.Dispose();
				mvarPortData = null;
			}
		}

		private void SelectCavity_Load(object sender, EventArgs e)
		{
			mvarPortData = new ExternalPortData("", null);
			PopulatePortTypeList();
			string currentLanguageForms = Text;
			// The caption is passed by reference so the resource manager can translate it along
			// with the controls.
			resManager.UpdateFromResourceFile(Controls, ref currentLanguageForms);
			Text = currentLanguageForms;
		}

		private void PopulatePortTypeList()
		{
			cmbPortType.Items.Clear();
			if (mvarPortData != null)
			{
				mvarPortData.Dispose();
				mvarPortData = null;
			}
			mvarPortData = new ExternalPortData("", null);
			System.Data.DataTable itemType = mvarPortData.GetPortType();
			int i = 0;
			int max = itemType.Rows.Count - 1;
			while (i <= max)
			{
				cmbPortType.Items.Add(itemType.Rows[i]["PortType"]);
				i++;
			}
			// Setting index 0 raises SelectedIndexChanged, which fills the size list. An empty
			// type table leaves both lists empty.
			if (cmbPortType.Items.Count > 0)
			{
				cmbPortType.SelectedIndex = 0;
			}
		}

		private void populatePortSizeList()
		{
			lsbValues.Items.Clear();
			// Clearing the list removes any selection, so OK is disabled. The list's selection
			// handler enables it again.
			butOK.Enabled = false;
			if (mvarPortData != null)
			{
				mvarPortData.Dispose();
				mvarPortData = null;
			}
			mvarPortData = new ExternalPortData("", null);
			System.Data.DataTable dt = mvarPortData.GetPortSizeData(cmbPortType.Text, string.Empty);
			if (dt != null)
			{
				if (dt.Rows.Count > 0)
				{
					int i = 0;
					int max = dt.Rows.Count - 1;
					while (i <= max)
					{
						lsbValues.Items.Add(dt.Rows[i]["PortSize"].ToString());
						i++;
					}
				}
				dt = null;
			}
		}

		private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
		{
			populatePortSizeList();
		}

		private void butAddNew_Click(object sender, EventArgs e)
		{
			AddNewPort.SetResourceManager(resManager);
			AddNewPort frm = new AddNewPort(cmbPortType.Text);
			// Both lists are rebuilt only when the new-port dialog returns OK, so a newly added
			// type or size appears.
			if (frm.ShowDialog() == DialogResult.OK)
			{
				PopulatePortTypeList();
				populatePortSizeList();
			}
		}

		private void butOK_Click(object sender, EventArgs e)
		{
			// Stored before Close so the caller can read SelectedItem after ShowDialog returns.
			mvarItemSelected = lsbValues.Text;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void lsbItems_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lsbValues.SelectedItem == null)
			{
				butOK.Enabled = false;
			}
			else
			{
				butOK.Enabled = true;
			}
		}

		public SelectPortSize()
		{
			InitializeComponent();
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectPortSize));
			Label5 = new System.Windows.Forms.Label();
			cmbPortType = new System.Windows.Forms.ComboBox();
			cmbPortType.SelectedIndexChanged += cmbCategory_SelectedIndexChanged;
			GroupBox1 = new System.Windows.Forms.GroupBox();
			butAddNew = new System.Windows.Forms.Button();
			butAddNew.Click += butAddNew_Click;
			lsbValues = new System.Windows.Forms.ListBox();
			lsbValues.SelectedIndexChanged += lsbItems_SelectedIndexChanged;
			butOK = new System.Windows.Forms.Button();
			butOK.Click += butOK_Click;
			butCancel = new System.Windows.Forms.Button();
			GroupBox1.SuspendLayout();
			SuspendLayout();
			//
			//Label5
			//
			Label5.AutoSize = true;
			Label5.Location = new System.Drawing.Point(5, 12);
			Label5.Name = "Label5";
			Label5.Size = new System.Drawing.Size(53, 13);
			Label5.TabIndex = 122;
			Label5.Text = "Port Type";
			//
			//cmbPortType
			//
			cmbPortType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cmbPortType.FormattingEnabled = true;
			cmbPortType.Location = new System.Drawing.Point(8, 30);
			cmbPortType.Name = "cmbPortType";
			cmbPortType.Size = new System.Drawing.Size(228, 21);
			cmbPortType.Sorted = true;
			cmbPortType.TabIndex = 0;
			//
			//GroupBox1
			//
			GroupBox1.Controls.Add(butAddNew);
			GroupBox1.Controls.Add(lsbValues);
			GroupBox1.Controls.Add(cmbPortType);
			GroupBox1.Controls.Add(Label5);
			GroupBox1.Location = new System.Drawing.Point(10, 4);
			GroupBox1.Name = "GroupBox1";
			GroupBox1.Size = new System.Drawing.Size(244, 325);
			GroupBox1.TabIndex = 2;
			GroupBox1.TabStop = false;
			//
			//butAddNew
			//
			butAddNew.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			butAddNew.Location = new System.Drawing.Point(162, 292);
			butAddNew.Name = "butAddNew";
			butAddNew.Size = new System.Drawing.Size(75, 25);
			butAddNew.TabIndex = 2;
			butAddNew.Text = "Add New";
			butAddNew.UseVisualStyleBackColor = true;
			//
			//lsbValues
			//
			lsbValues.FormattingEnabled = true;
			lsbValues.Location = new System.Drawing.Point(8, 61);
			lsbValues.Name = "lsbValues";
			lsbValues.Size = new System.Drawing.Size(228, 225);
			lsbValues.TabIndex = 1;
			//
			//butOK
			//
			butOK.Anchor = AnchorStyles.Bottom;
			butOK.DialogResult = DialogResult.OK;
			butOK.Enabled = false;
			butOK.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			butOK.Location = new System.Drawing.Point(100, 341);
			butOK.Name = "butOK";
			butOK.Size = new System.Drawing.Size(75, 25);
			butOK.TabIndex = 1;
			butOK.Text = "OK";
			butOK.UseVisualStyleBackColor = true;
			//
			//butCancel
			//
			butCancel.Anchor = AnchorStyles.Bottom;
			butCancel.DialogResult = DialogResult.Cancel;
			butCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			butCancel.Location = new System.Drawing.Point(180, 341);
			butCancel.Name = "butCancel";
			butCancel.Size = new System.Drawing.Size(75, 25);
			butCancel.TabIndex = 0;
			butCancel.Text = "Cancel";
			butCancel.UseVisualStyleBackColor = true;
			//
			//SelectPortSize
			//
			AcceptButton = butOK;
			AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			CancelButton = butCancel;
			ClientSize = new System.Drawing.Size(264, 375);
			Controls.Add(butOK);
			Controls.Add(butCancel);
			Controls.Add(GroupBox1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			Name = "SelectPortSize";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = " Select Port Size";
			GroupBox1.ResumeLayout(false);
			GroupBox1.PerformLayout();
			FormClosed += SelectPortSize_FormClosed;
			Load += SelectCavity_Load;
			ResumeLayout(false);
		}
	}
}
