/*
 * Shows a fixed-size dialog with a checked list of model properties taken from a DataTable, from
 * which the user picks properties. The constructor localizes the controls and title through the
 * shared static ResManager, then stores the table and any preselected properties. On Load the list
 * is bound to the table, and each row whose internal name is in the preselected set, or in a
 * default set when none was given, is checked. OK closes the dialog only when at least one item is
 * checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;

using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;

namespace FenroVel
{
	[DesignerGenerated()]
	public class ShowAllProperties : Form
	{
		private DataTable ModelProps;


		private oPropertyy[] selColumns;

		/// <summary>
		/// Set on each Load to the names that start out checked; the user's later check changes are
		/// not written back here.
		/// </summary>
		public static List<string> CheckedItem;

		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.CheckedListBox chkListProps;
		internal System.Windows.Forms.Button Prop_Cancel_Button;
		internal System.Windows.Forms.Button Prop_OK_Button;
		internal System.Windows.Forms.Panel Panel1;
		internal System.Windows.Forms.Label lblSelectProperties;

		public ShowAllProperties(DataTable MdlProps, oPropertyy[] oDisPropertyy)
		{
			
			// This call is required by the designer.
			InitializeComponent();

			string sText = this.Text;
			ResManager.UpdateFromResourceFile(Controls, ref sText);
			Text = sText;

			selColumns = oDisPropertyy;
			// Add any initialization after the InitializeComponent() call
			ModelProps = MdlProps;
		}

		private static ResManager ResManager = new ResManager();
		/// <summary>
		/// Replaces the manager for every instance, so call it before constructing the form,
		/// because the constructor already uses it.
		/// </summary>
		public static void SetResource(ResManager oresmanager)
		{
			ResManager = oresmanager;
		}

		private void ShowAllProperties_Load(System.Object sender, System.EventArgs e)
		{
			try
			{
				chkListProps.DataSource = ModelProps;
				chkListProps.DisplayMember = "DisplayName";
				chkListProps.ValueMember = "InternalName";

				List<string> CheckedItemPropertyList;

				// With no preselection, four default property names are checked.
				if (selColumns == null)
				{
					CheckedItemPropertyList = new List<string>("Description,Manufacturer,ModelCode,BaseModel".Split(','));
				}
				else
				{
					CheckedItemPropertyList = new List<string>();
					for (int i = 0; i <= selColumns.Length - 1; i++)
					{
						CheckedItemPropertyList.Add(selColumns[i].InternalName);
					}
				}
				CheckedItem = CheckedItemPropertyList;

				// Indexes list items by table row, so the bound items must match the rows one to
				// one.
				for (int i = 0; i <= ModelProps.Rows.Count - 1; i++)
				{
					// Compares column index 1 of each bound item against the preselected names.
					if (CheckedItemPropertyList.Contains(((dynamic)chkListProps.Items[i])[1].ToString()))
					{
						chkListProps.SetItemChecked(i, true);
					}
				}


			}
			catch (Exception ex)
			{
			}

		}

		private void Prop_OK_Button_Click(System.Object sender, System.EventArgs e)
		{
			if (chkListProps.CheckedItems.Count > 0)
			{
				DialogResult = DialogResult.OK;
				this.Close();
			}
			else
			{
				Interaction.MsgBox(ResManager.GetString("PleaseSelectAtleastOneProperty"), MsgBoxStyle.ApplicationModal);
			}
		}
		private void Prop_Cancel_Button_Click(System.Object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Close();
		}

		[DebuggerNonUserCode()]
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

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.chkListProps = new System.Windows.Forms.CheckedListBox();
			this.Prop_Cancel_Button = new System.Windows.Forms.Button();
			this.Prop_Cancel_Button.Click += new System.EventHandler(this.Prop_Cancel_Button_Click);
			this.Prop_OK_Button = new System.Windows.Forms.Button();
			this.Prop_OK_Button.Click += new System.EventHandler(this.Prop_OK_Button_Click);
			this.Panel1 = new System.Windows.Forms.Panel();
			this.lblSelectProperties = new System.Windows.Forms.Label();
			this.Panel1.SuspendLayout();
			this.SuspendLayout();
			//
			// chkListProps
			//
			this.chkListProps.AccessibleName = "chkListProps";
			this.chkListProps.CheckOnClick = true;
			this.chkListProps.ColumnWidth = 200;
			this.chkListProps.FormattingEnabled = true;
			this.chkListProps.Items.AddRange(new object[] {
				"1", "1", "1", "1", "1", "1", "1", "1", "1", "1",
				"1", "1", "1", "1", "1", "1", "1", "1", "1", "1"});
			this.chkListProps.Location = new System.Drawing.Point(17, 22);
			this.chkListProps.MultiColumn = true;
			this.chkListProps.Name = "chkListProps";
			this.chkListProps.Size = new System.Drawing.Size(387, 334);
			this.chkListProps.TabIndex = 13;
			//
			// Prop_Cancel_Button
			//
			this.Prop_Cancel_Button.AccessibleName = "Prop_Cancel_Button";
			this.Prop_Cancel_Button.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.Prop_Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Prop_Cancel_Button.Location = new System.Drawing.Point(84, 3);
			this.Prop_Cancel_Button.Name = "Prop_Cancel_Button";
			this.Prop_Cancel_Button.Size = new System.Drawing.Size(76, 25);
			this.Prop_Cancel_Button.TabIndex = 1;
			this.Prop_Cancel_Button.Text = "Cancel";
			//
			// Prop_OK_Button
			//
			this.Prop_OK_Button.AccessibleName = "Prop_OK_Button";
			this.Prop_OK_Button.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.Prop_OK_Button.Location = new System.Drawing.Point(4, 3);
			this.Prop_OK_Button.Name = "Prop_OK_Button";
			this.Prop_OK_Button.Size = new System.Drawing.Size(75, 25);
			this.Prop_OK_Button.TabIndex = 0;
			this.Prop_OK_Button.Text = "OK";
			//
			// Panel1
			//
			this.Panel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.Panel1.Controls.Add(this.Prop_Cancel_Button);
			this.Panel1.Controls.Add(this.Prop_OK_Button);
			this.Panel1.Location = new System.Drawing.Point(129, 366);
			this.Panel1.Name = "Panel1";
			this.Panel1.AccessibleName = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(164, 33);
			this.Panel1.TabIndex = 15;
			//
			// lblSelectProperties
			//
			this.lblSelectProperties.AutoSize = true;
			this.lblSelectProperties.Location = new System.Drawing.Point(16, 6);
			this.lblSelectProperties.Name = "lblSelectProperties";
			this.lblSelectProperties.AccessibleName = "lblSelectProperties";
			this.lblSelectProperties.Size = new System.Drawing.Size(79, 13);
			this.lblSelectProperties.TabIndex = 14;
			this.lblSelectProperties.Text = "Select Property";
			//
			// ShowAllProperties
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(421, 405);
			this.Controls.Add(this.chkListProps);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.lblSelectProperties);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ShowAllProperties";
			this.AccessibleName = "ShowAllProperties";
			this.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Export XML Settings";
			this.Panel1.ResumeLayout(false);
			this.Load += new System.EventHandler(this.ShowAllProperties_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
