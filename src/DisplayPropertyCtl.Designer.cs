using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VestLocalization;

namespace FenroVel
{
	public partial class DisplayPropertyCtl : System.Windows.Forms.UserControl
	{
		private void txtProp1Prefix_TextChanged(object sender, System.EventArgs e)
		{
			// Every prefix, suffix and unit change rebuilds the example string at once, so the
			// preview follows each edit.
			GenerateExampleString();
		}

		private void txtProp1Suffix_TextChanged(object sender, System.EventArgs e)
		{
			GenerateExampleString();
		}

		private void txtProp2Prefix_TextChanged(object sender, System.EventArgs e)
		{
			GenerateExampleString();
		}

		private void txtProp2Suffix_TextChanged(object sender, System.EventArgs e)
		{
			GenerateExampleString();
		}

		private void txtProp3Prefix_TextChanged(object sender, System.EventArgs e)
		{
			GenerateExampleString();
		}

		private void txtProp3Suffix_TextChanged(object sender, System.EventArgs e)
		{
			GenerateExampleString();
		}

		private void ChkProp1UnitDisplay_CheckedChanged(object sender, System.EventArgs e)
		{
			GenerateExampleString();
		}

		private void ChkProp2UnitDisplay_CheckedChanged(object sender, System.EventArgs e)
		{
			GenerateExampleString();
		}

		private void ChkProp3UnitDisplay_CheckedChanged(object sender, System.EventArgs e)
		{
			GenerateExampleString();
		}

		private ResManager resManager = new ResManager();

		public DisplayPropertyCtl()
		{
			oDisplayName = string.Empty;
			// The caption is looked up before InitializeComponent, so it does not depend on the
			// designer controls.
			oCaption = resManager.GetString("ManageDisplayFormats");
			InitializeComponent();
			string text = this.Text;
			// Runs after InitializeComponent because it needs the child controls to exist; the
			// control's own Text is passed by ref and written back afterwards.
			resManager.UpdateFromResourceFile(Controls, ref text);
			this.Text = text;
		}

		private string oDisplayName = string.Empty;

		/// <summary>
		/// Returns true only when the user chose Yes and the save succeeded; IsSaveProperty is
		/// false only when that save failed.
		/// </summary>
		public bool IsSaveChanges([Optional, DefaultParameterValue(false)] ref bool IsSaveProperty, bool isNuRowLeftWthUnsavdChngs = false)
		{
			// An empty name means there is nothing to compare or save, so this path never prompts
			// and always reports "no save" with IsSaveProperty true.
			if (!string.IsNullOrEmpty(TxtDisplayName.Text))
			{
				// Check if data is changed
				if ((oDisplayName ?? "") != (TxtDisplayName.Text ?? "") | isNuRowLeftWthUnsavdChngs | (oProperty1 ?? "") != (txtProp1.Text ?? "") | Operators.ConditionalCompareObjectNotEqual(txtProp1Prefix.Tag, txtProp1Prefix.Text, false) | Operators.ConditionalCompareObjectNotEqual(txtProp1Suffix.Tag, txtProp1Suffix.Text, false) | !(oShowUnit1 == ChkProp1UnitDisplay.Checked) | (oProperty2 ?? "") != (txtProp2.Text ?? "") | Operators.ConditionalCompareObjectNotEqual(txtProp2Prefix.Tag, txtProp2Prefix.Text, false) | Operators.ConditionalCompareObjectNotEqual(txtProp2Suffix.Tag, txtProp2Suffix.Text, false) | !(oShowUnit2 == ChkProp2UnitDisplay.Checked) | (oProperty3 ?? "") != (txtProp3.Text ?? "") | Operators.ConditionalCompareObjectNotEqual(txtProp3Prefix.Tag, txtProp3Prefix.Text, false) | Operators.ConditionalCompareObjectNotEqual(txtProp3Suffix.Tag, txtProp3Suffix.Text, false) | !(oShowUnit3 == ChkProp3UnitDisplay.Checked))
				{
					// Changes have been made
					// Ask to save
					var msgResult = Interaction.MsgBox(resManager.GetString("DoYouWantToSaveTheChanges"), MsgBoxStyle.YesNo, this.ParentForm.Text);
					if (msgResult == MsgBoxResult.Yes)
					{
						if (SaveProperty())
						{
							// Buffers are only refreshed after SaveProperty succeeds; on failure
							// they keep the last saved values, so the same edits still count as
							// unsaved next time.
							oDisplayTag = Conversions.ToInteger(TxtDisplayName.Tag);
							// Update DisplayName buffers
							oDisplayName = TxtDisplayName.Text;
							oProperty1 = txtProp1.Text;
							// Each prefix and suffix box keeps its saved value in its own Tag, and
							// the change test compares Tag against Text, so every Tag must be
							// refreshed here or the box stays marked as changed.
							txtProp1Prefix.Tag = txtProp1Prefix.Text;
							txtProp1Suffix.Tag = txtProp1Suffix.Text;
							oShowUnit1 = ChkProp1UnitDisplay.Checked;
							oProperty2 = txtProp2.Text;
							txtProp2Prefix.Tag = txtProp2Prefix.Text;
							txtProp2Suffix.Tag = txtProp2Suffix.Text;
							oShowUnit2 = ChkProp2UnitDisplay.Checked;
							oProperty3 = txtProp3.Text;
							txtProp3Prefix.Tag = txtProp3Prefix.Text;
							txtProp3Suffix.Tag = txtProp3Suffix.Text;
							oShowUnit3 = ChkProp3UnitDisplay.Checked;
						}
						else
						{
							// if not saved
							IsSaveProperty = false;
							// A failed save sets IsSaveProperty to false, so callers can tell it
							// apart from the No answer, which also returns false.
							return false;
						}
						// When a new row was left with unsaved edits the selection is kept;
						// otherwise it is cleared after a successful save.
						if (!isNuRowLeftWthUnsavdChngs)
						{
							ClearSelection();
						}
						IsSaveProperty = true;
						return true;
					}
					else
					{
						// No
						IsSaveProperty = true;
						// Answering No returns false with IsSaveProperty true; the edits are
						// neither saved nor copied into the buffers.
						return false;
					}
				}
				else
				{
					IsSaveProperty = true;
					return false;
				}
			}
			else
			{
				IsSaveProperty = true;
				return false;
			}
		}

		/// <summary>
		/// The Disp* getters return the buffered saved values, not the live box contents, so
		/// unsaved edits never reach callers.
		/// </summary>
		public string DispFormatId
		{
			get
			{
				return oDisplayTag.ToString();
			}
		}

		public string DispFormatName
		{
			get
			{
				return oDisplayName;
			}
		}

		public string DispProp1
		{
			get
			{
				return oProperty1;
			}
		}

		public string DispProp2
		{
			get
			{
				return oProperty2;
			}
		}

		public string DispProp3
		{
			get
			{
				return oProperty3;
			}
		}

		public string DispProp1Prefix
		{
			get
			{
				// The prefix and suffix getters read the box Tag rather than its Text, so they
				// return the value from the last save.
				return Conversions.ToString(txtProp1Prefix.Tag);
			}
		}

		public string DispProp2Prefix
		{
			get
			{
				return Conversions.ToString(txtProp2Prefix.Tag);
			}
		}

		public string DispProp3Prefix
		{
			get
			{
				return Conversions.ToString(txtProp3Prefix.Tag);
			}
		}

		public string DispProp1Suffix
		{
			get
			{
				return Conversions.ToString(txtProp1Suffix.Tag);
			}
		}

		public string DispProp2Suffix
		{
			get
			{
				return Conversions.ToString(txtProp2Suffix.Tag);
			}
		}

		public string DispProp3Suffix
		{
			get
			{
				return Conversions.ToString(txtProp3Suffix.Tag);
			}
		}

		public string DispProp1ShowUnit
		{
			get
			{
				// Returns the text form of the saved bool, not the live check box state.
				return Conversions.ToString(oShowUnit1);
			}
		}

		public string DispProp2ShowUnit
		{
			get
			{
				return Conversions.ToString(oShowUnit2);
			}
		}

		public string DispProp3ShowUnit
		{
			get
			{
				return Conversions.ToString(oShowUnit3);
			}
		}

		//UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.butSelProp3 = new System.Windows.Forms.Button();
			this.butSelProp3.Click += new System.EventHandler(this.butSelProp3_Click);
			this.butSelProp2 = new System.Windows.Forms.Button();
			this.butSelProp2.Click += new System.EventHandler(this.butSelProp2_Click);
			this.butSelProp1 = new System.Windows.Forms.Button();
			this.butSelProp1.Click += new System.EventHandler(this.butSelProp1_Click);
			this.Label0 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.TxtDisplayName = new System.Windows.Forms.TextBox();
			this.lblP3suffix = new System.Windows.Forms.Label();
			this.lblP2suffix = new System.Windows.Forms.Label();
			this.lblP1suffix = new System.Windows.Forms.Label();
			this.lblP3prefix = new System.Windows.Forms.Label();
			this.lblP2prefix = new System.Windows.Forms.Label();
			this.lblP1prefix = new System.Windows.Forms.Label();
			this.txtProp3Suffix = new System.Windows.Forms.TextBox();
			this.txtProp3Suffix.TextChanged += new System.EventHandler(this.txtProp3Suffix_TextChanged);
			this.txtProp2Suffix = new System.Windows.Forms.TextBox();
			this.txtProp2Suffix.TextChanged += new System.EventHandler(this.txtProp2Suffix_TextChanged);
			this.txtProp1Suffix = new System.Windows.Forms.TextBox();
			this.txtProp1Suffix.TextChanged += new System.EventHandler(this.txtProp1Suffix_TextChanged);
			this.txtProp3Prefix = new System.Windows.Forms.TextBox();
			this.txtProp3Prefix.TextChanged += new System.EventHandler(this.txtProp3Prefix_TextChanged);
			this.txtProp2Prefix = new System.Windows.Forms.TextBox();
			this.txtProp2Prefix.TextChanged += new System.EventHandler(this.txtProp2Prefix_TextChanged);
			this.txtProp1Prefix = new System.Windows.Forms.TextBox();
			this.txtProp1Prefix.TextChanged += new System.EventHandler(this.txtProp1Prefix_TextChanged);
			this.txtProp3 = new System.Windows.Forms.TextBox();
			this.txtProp3.TextChanged += new System.EventHandler(this.txtProp3_TextChanged);
			this.ChkProp3UnitDisplay = new System.Windows.Forms.CheckBox();
			this.ChkProp3UnitDisplay.CheckedChanged += new System.EventHandler(this.ChkProp3UnitDisplay_CheckedChanged);
			this.txtProp2 = new System.Windows.Forms.TextBox();
			this.txtProp2.TextChanged += new System.EventHandler(this.txtProp2_TextChanged);
			this.ChkProp2UnitDisplay = new System.Windows.Forms.CheckBox();
			this.ChkProp2UnitDisplay.CheckedChanged += new System.EventHandler(this.ChkProp2UnitDisplay_CheckedChanged);
			this.txtProp1 = new System.Windows.Forms.TextBox();
			this.txtProp1.TextChanged += new System.EventHandler(this.txtProp1_TextChanged);
			this.ChkProp1UnitDisplay = new System.Windows.Forms.CheckBox();
			this.ChkProp1UnitDisplay.CheckedChanged += new System.EventHandler(this.ChkProp1UnitDisplay_CheckedChanged);
			this.SuspendLayout();
			//
			//butSelProp3
			//
			this.butSelProp3.Enabled = false;
			this.butSelProp3.Location = new System.Drawing.Point(287, 242);
			this.butSelProp3.Name = "butSelProp3";
			this.butSelProp3.Size = new System.Drawing.Size(29, 23);
			this.butSelProp3.TabIndex = 9;
			this.butSelProp3.Text = "...";
			this.butSelProp3.UseVisualStyleBackColor = true;
			//
			//butSelProp2
			//
			this.butSelProp2.Enabled = false;
			this.butSelProp2.Location = new System.Drawing.Point(287, 155);
			this.butSelProp2.Name = "butSelProp2";
			this.butSelProp2.Size = new System.Drawing.Size(29, 23);
			this.butSelProp2.TabIndex = 5;
			this.butSelProp2.Text = "...";
			this.butSelProp2.UseVisualStyleBackColor = true;
			//
			//butSelProp1
			//
			this.butSelProp1.Location = new System.Drawing.Point(287, 68);
			this.butSelProp1.Name = "butSelProp1";
			this.butSelProp1.Size = new System.Drawing.Size(29, 23);
			this.butSelProp1.TabIndex = 1;
			this.butSelProp1.Text = "...";
			this.butSelProp1.UseVisualStyleBackColor = true;
			//
			//Label0
			//
			this.Label0.AutoSize = true;
			this.Label0.Location = new System.Drawing.Point(7, 8);
			this.Label0.Name = "Label0";
			this.Label0.Size = new System.Drawing.Size(35, 13);
			this.Label0.TabIndex = 129;
			this.Label0.Text = "Name";
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(7, 226);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(89, 13);
			this.Label2.TabIndex = 126;
			this.Label2.Text = "Linked property 3";
			//
			//Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.Location = new System.Drawing.Point(7, 139);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(89, 13);
			this.Label5.TabIndex = 127;
			this.Label5.Text = "Linked property 2";
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(7, 52);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(89, 13);
			this.Label1.TabIndex = 128;
			this.Label1.Text = "Linked property 1";
			//
			//TxtDisplayName
			//
			this.TxtDisplayName.Location = new System.Drawing.Point(10, 24);
			this.TxtDisplayName.MaxLength = 100;
			this.TxtDisplayName.Name = "TxtDisplayName";
			this.TxtDisplayName.Size = new System.Drawing.Size(305, 20);
			this.TxtDisplayName.TabIndex = 0;
			//
			//lblP3suffix
			//
			this.lblP3suffix.AutoSize = true;
			this.lblP3suffix.Enabled = false;
			this.lblP3suffix.Location = new System.Drawing.Point(60, 269);
			this.lblP3suffix.Name = "lblP3suffix";
			this.lblP3suffix.Size = new System.Drawing.Size(33, 13);
			this.lblP3suffix.TabIndex = 134;
			this.lblP3suffix.Text = "Suffix";
			//
			//lblP2suffix
			//
			this.lblP2suffix.AutoSize = true;
			this.lblP2suffix.Enabled = false;
			this.lblP2suffix.Location = new System.Drawing.Point(60, 182);
			this.lblP2suffix.Name = "lblP2suffix";
			this.lblP2suffix.Size = new System.Drawing.Size(33, 13);
			this.lblP2suffix.TabIndex = 135;
			this.lblP2suffix.Text = "Suffix";
			//
			//lblP1suffix
			//
			this.lblP1suffix.AutoSize = true;
			this.lblP1suffix.Enabled = false;
			this.lblP1suffix.Location = new System.Drawing.Point(60, 95);
			this.lblP1suffix.Name = "lblP1suffix";
			this.lblP1suffix.Size = new System.Drawing.Size(33, 13);
			this.lblP1suffix.TabIndex = 133;
			this.lblP1suffix.Text = "Suffix";
			//
			//lblP3prefix
			//
			this.lblP3prefix.AutoSize = true;
			this.lblP3prefix.Enabled = false;
			this.lblP3prefix.Location = new System.Drawing.Point(7, 269);
			this.lblP3prefix.Name = "lblP3prefix";
			this.lblP3prefix.Size = new System.Drawing.Size(33, 13);
			this.lblP3prefix.TabIndex = 131;
			this.lblP3prefix.Text = "Prefix";
			//
			//lblP2prefix
			//
			this.lblP2prefix.AutoSize = true;
			this.lblP2prefix.Enabled = false;
			this.lblP2prefix.Location = new System.Drawing.Point(7, 182);
			this.lblP2prefix.Name = "lblP2prefix";
			this.lblP2prefix.Size = new System.Drawing.Size(33, 13);
			this.lblP2prefix.TabIndex = 130;
			this.lblP2prefix.Text = "Prefix";
			//
			//lblP1prefix
			//
			this.lblP1prefix.AutoSize = true;
			this.lblP1prefix.Enabled = false;
			this.lblP1prefix.Location = new System.Drawing.Point(7, 95);
			this.lblP1prefix.Name = "lblP1prefix";
			this.lblP1prefix.Size = new System.Drawing.Size(33, 13);
			this.lblP1prefix.TabIndex = 132;
			this.lblP1prefix.Text = "Prefix";
			//
			//txtProp3Suffix
			//
			this.txtProp3Suffix.Enabled = false;
			this.txtProp3Suffix.Location = new System.Drawing.Point(63, 285);
			this.txtProp3Suffix.Name = "txtProp3Suffix";
			this.txtProp3Suffix.Size = new System.Drawing.Size(43, 20);
			this.txtProp3Suffix.TabIndex = 12;
			//
			//txtProp2Suffix
			//
			this.txtProp2Suffix.Enabled = false;
			this.txtProp2Suffix.Location = new System.Drawing.Point(63, 198);
			this.txtProp2Suffix.Name = "txtProp2Suffix";
			this.txtProp2Suffix.Size = new System.Drawing.Size(43, 20);
			this.txtProp2Suffix.TabIndex = 8;
			//
			//txtProp1Suffix
			//
			this.txtProp1Suffix.Enabled = false;
			this.txtProp1Suffix.Location = new System.Drawing.Point(63, 111);
			this.txtProp1Suffix.Name = "txtProp1Suffix";
			this.txtProp1Suffix.Size = new System.Drawing.Size(43, 20);
			this.txtProp1Suffix.TabIndex = 4;
			//
			//txtProp3Prefix
			//
			this.txtProp3Prefix.Enabled = false;
			this.txtProp3Prefix.Location = new System.Drawing.Point(10, 285);
			this.txtProp3Prefix.Name = "txtProp3Prefix";
			this.txtProp3Prefix.Size = new System.Drawing.Size(43, 20);
			this.txtProp3Prefix.TabIndex = 11;
			//
			//txtProp2Prefix
			//
			this.txtProp2Prefix.Enabled = false;
			this.txtProp2Prefix.Location = new System.Drawing.Point(10, 198);
			this.txtProp2Prefix.Name = "txtProp2Prefix";
			this.txtProp2Prefix.Size = new System.Drawing.Size(43, 20);
			this.txtProp2Prefix.TabIndex = 7;
			//
			//txtProp1Prefix
			//
			this.txtProp1Prefix.Enabled = false;
			this.txtProp1Prefix.Location = new System.Drawing.Point(10, 111);
			this.txtProp1Prefix.Name = "txtProp1Prefix";
			this.txtProp1Prefix.Size = new System.Drawing.Size(43, 20);
			this.txtProp1Prefix.TabIndex = 3;
			//
			//txtProp3
			//
			this.txtProp3.BackColor = System.Drawing.SystemColors.Window;
			this.txtProp3.Location = new System.Drawing.Point(10, 244);
			this.txtProp3.Name = "txtProp3";
			this.txtProp3.ReadOnly = true;
			this.txtProp3.Size = new System.Drawing.Size(271, 20);
			this.txtProp3.TabIndex = 122;
			//
			//ChkProp3UnitDisplay
			//
			this.ChkProp3UnitDisplay.AutoSize = true;
			this.ChkProp3UnitDisplay.Enabled = false;
			this.ChkProp3UnitDisplay.Location = new System.Drawing.Point(116, 270);
			this.ChkProp3UnitDisplay.Name = "ChkProp3UnitDisplay";
			this.ChkProp3UnitDisplay.Size = new System.Drawing.Size(80, 17);
			this.ChkProp3UnitDisplay.TabIndex = 10;
			this.ChkProp3UnitDisplay.Text = "Display unit";
			this.ChkProp3UnitDisplay.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.ChkProp3UnitDisplay.UseVisualStyleBackColor = true;
			//
			//txtProp2
			//
			this.txtProp2.BackColor = System.Drawing.SystemColors.Window;
			this.txtProp2.Location = new System.Drawing.Point(10, 157);
			this.txtProp2.Name = "txtProp2";
			this.txtProp2.ReadOnly = true;
			this.txtProp2.Size = new System.Drawing.Size(271, 20);
			this.txtProp2.TabIndex = 120;
			//
			//ChkProp2UnitDisplay
			//
			this.ChkProp2UnitDisplay.AutoSize = true;
			this.ChkProp2UnitDisplay.Enabled = false;
			this.ChkProp2UnitDisplay.Location = new System.Drawing.Point(116, 183);
			this.ChkProp2UnitDisplay.Name = "ChkProp2UnitDisplay";
			this.ChkProp2UnitDisplay.Size = new System.Drawing.Size(80, 17);
			this.ChkProp2UnitDisplay.TabIndex = 6;
			this.ChkProp2UnitDisplay.Text = "Display unit";
			this.ChkProp2UnitDisplay.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.ChkProp2UnitDisplay.UseVisualStyleBackColor = true;
			//
			//txtProp1
			//
			this.txtProp1.BackColor = System.Drawing.SystemColors.Window;
			this.txtProp1.Location = new System.Drawing.Point(10, 70);
			this.txtProp1.Name = "txtProp1";
			this.txtProp1.ReadOnly = true;
			this.txtProp1.Size = new System.Drawing.Size(271, 20);
			this.txtProp1.TabIndex = 121;
			//
			//ChkProp1UnitDisplay
			//
			this.ChkProp1UnitDisplay.AutoSize = true;
			this.ChkProp1UnitDisplay.Enabled = false;
			this.ChkProp1UnitDisplay.Location = new System.Drawing.Point(116, 96);
			this.ChkProp1UnitDisplay.Name = "ChkProp1UnitDisplay";
			this.ChkProp1UnitDisplay.Size = new System.Drawing.Size(80, 17);
			this.ChkProp1UnitDisplay.TabIndex = 2;
			this.ChkProp1UnitDisplay.Text = "Display unit";
			this.ChkProp1UnitDisplay.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.ChkProp1UnitDisplay.UseVisualStyleBackColor = true;
			//
			//DisplayPropertyCtl
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96.0f, 96.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.butSelProp3);
			this.Controls.Add(this.butSelProp2);
			this.Controls.Add(this.butSelProp1);
			this.Controls.Add(this.Label0);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.TxtDisplayName);
			this.Controls.Add(this.lblP3suffix);
			this.Controls.Add(this.lblP2suffix);
			this.Controls.Add(this.lblP1suffix);
			this.Controls.Add(this.lblP3prefix);
			this.Controls.Add(this.lblP2prefix);
			this.Controls.Add(this.lblP1prefix);
			this.Controls.Add(this.txtProp3Suffix);
			this.Controls.Add(this.txtProp2Suffix);
			this.Controls.Add(this.txtProp1Suffix);
			this.Controls.Add(this.txtProp3Prefix);
			this.Controls.Add(this.txtProp2Prefix);
			this.Controls.Add(this.txtProp1Prefix);
			this.Controls.Add(this.txtProp3);
			this.Controls.Add(this.ChkProp3UnitDisplay);
			this.Controls.Add(this.txtProp2);
			this.Controls.Add(this.ChkProp2UnitDisplay);
			this.Controls.Add(this.txtProp1);
			this.Controls.Add(this.ChkProp1UnitDisplay);
			this.Name = "DisplayPropertyCtl";
			this.Size = new System.Drawing.Size(319, 343);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
