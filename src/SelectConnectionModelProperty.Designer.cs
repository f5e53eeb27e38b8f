using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
namespace FenroVel
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	
	public class SelectConnectionModelProperty : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox.ObjectCollection SelectedProperties;
		private ConnectionLineData dataConnection;

		private static VestLocalization.ResManager resManager;
		public static void SetResourceManager(VestLocalization.ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}

		#region "Form Events"
		
		
		public SelectConnectionModelProperty(System.Windows.Forms.ListBox.ObjectCollection ListBoxItems)
		{
			
			//This call is required by the designer.
			InitializeComponent();
			
			this.SelectedProperties = ListBoxItems;
			this.dataConnection =new ConnectionLineData("", null, 0);
			
		}
		#endregion
		
		
		
		#region "Private Functions"

		private void PopulateProperties()
		{
			int i = 0;
			System.Data.DataTable tbl;
			string strText;
			
			tbl = dataConnection.GetProperties();

			CheckedListBoxProperties.Items.Clear();
			for (i = 0; i <= tbl.Rows.Count - 1; i++)
			{
				strText = tbl.Rows[i]["DisplayName"].ToString();
				if(tbl.Rows[i]["InternalName"].ToString().ToUpper() != "CONNECTIONTYPE")
                {
					string index = CheckedListBoxProperties.Items.Add(strText).ToString();
					if (isItemPresntInList(this.SelectedProperties, strText) == true)
					{
						CheckedListBoxProperties.SetItemChecked(Convert.ToInt32(index), true);
					}
				}
			}
			
		}

		private bool isItemPresntInList(ListBox.ObjectCollection ListBosxItems, string ItemVal)
		{
			int i;
			
			var loopTo = ListBosxItems.Count - 1;
			for (i = 0; i <= loopTo; i++)
			{
				if ((ListBosxItems[i].ToString().ToUpper(new System.Globalization.CultureInfo("en-US")) ?? "") == (ItemVal.ToUpper(new System.Globalization.CultureInfo("en-US")) ?? ""))
				{
					return true;
				}
			}
			return false;
		}
		#endregion
		
		private void butAddnewModelProp_Click(object sender, System.EventArgs e)
		{
			fConnectionModelProperties.SetResourceManager(resManager);
			fConnectionModelProperties frm = new fConnectionModelProperties(true);
			frm.ShowDialog();
			MComponent.RefillKeepingTicks(CheckedListBoxProperties, PopulateProperties);
		}
        private void SelectConnectionModelProperty_FormClosed(object sender, FormClosedEventArgs e)
        {
			if(dataConnection != null)
            {
				this.dataConnection.Dispose();
				this.dataConnection = null;
			}
		}

        private void SelectConnectionModelProperty_Load(object sender, EventArgs e)
        {
			var resMngrString = this.Text;
			resManager.UpdateFromResourceFile(this.Controls, ref resMngrString);
			this.Text = resMngrString;

			PopulateProperties();

		}

		#region "Designer"

		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.Button butAddnewModelProp;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.CheckedListBox CheckedListBoxProperties;
		internal System.Windows.Forms.Button butOK;
		internal System.Windows.Forms.Button butCancel;

		[System.Diagnostics.DebuggerNonUserCode()]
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
			this.butAddnewModelProp = new System.Windows.Forms.Button();
			this.butAddnewModelProp.Click += new System.EventHandler(this.butAddnewModelProp_Click);
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.CheckedListBoxProperties = new System.Windows.Forms.CheckedListBox();
			this.butOK = new System.Windows.Forms.Button();
			this.butCancel = new System.Windows.Forms.Button();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			//butAddnewModelProp
			//
			this.butAddnewModelProp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.butAddnewModelProp.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butAddnewModelProp.Location = new System.Drawing.Point(202, 314);
			this.butAddnewModelProp.Name = "butAddnewModelProp";
			this.butAddnewModelProp.Size = new System.Drawing.Size(90, 25);
			this.butAddnewModelProp.TabIndex = 1;
			this.butAddnewModelProp.Text = "Add New";
			this.butAddnewModelProp.UseVisualStyleBackColor = false;
			//
			//GroupBox1
			//
			this.GroupBox1.Controls.Add(this.butAddnewModelProp);
			this.GroupBox1.Controls.Add(this.CheckedListBoxProperties);
			this.GroupBox1.Location = new System.Drawing.Point(10, 8);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Padding = new System.Windows.Forms.Padding(4);
			this.GroupBox1.Size = new System.Drawing.Size(299, 347);
			this.GroupBox1.TabIndex = 2;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Available properties";
			//
			//CheckedListBoxProperties
			//
			this.CheckedListBoxProperties.CheckOnClick = true;
			this.CheckedListBoxProperties.FormattingEnabled = true;
			this.CheckedListBoxProperties.Location = new System.Drawing.Point(8, 19);
			this.CheckedListBoxProperties.Name = "CheckedListBoxProperties";
			this.CheckedListBoxProperties.Size = new System.Drawing.Size(283, 289);
			this.CheckedListBoxProperties.Sorted = true;
			this.CheckedListBoxProperties.TabIndex = 0;
			//
			//butOK
			//
			this.butOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.butOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.butOK.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.butOK.Location = new System.Drawing.Point(155, 367);
			this.butOK.Name = "butOK";
			this.butOK.Size = new System.Drawing.Size(75, 25);
			this.butOK.TabIndex = 1;
			this.butOK.Text = "OK";
			this.butOK.UseVisualStyleBackColor = true;
			//
			//butCancel
			//
			this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butCancel.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.butCancel.Location = new System.Drawing.Point(235, 367);
			this.butCancel.Name = "butCancel";
			this.butCancel.Size = new System.Drawing.Size(75, 25);
			this.butCancel.TabIndex = 0;
			this.butCancel.Text = "Cancel";
			this.butCancel.UseVisualStyleBackColor = true;
			//
			//SelectConnectionModelProperty
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(319, 401);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.butCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectConnectionModelProperty";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Model Property";
			this.GroupBox1.ResumeLayout(false);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelectConnectionModelProperty_FormClosed);
			this.Load += new System.EventHandler(this.SelectConnectionModelProperty_Load);
			this.ResumeLayout(false);
		}
		#endregion
    }
	
}
