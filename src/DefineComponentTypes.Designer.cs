using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenroVel;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
public partial class DefineComponentTypes : global::System.Windows.Forms.Form
{
	//Form overrides dispose to clean up the component list.
	[global::System.Diagnostics.DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
		try
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
		}
		finally
		{
			base.Dispose(disposing);
		}
	}

	//Required by the Windows Form Designer
	private global::System.ComponentModel.IContainer components;

	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.
	//Do not modify it using the code editor.
	[global::System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent()
	{
			this.components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(DefineComponentTypes));
			this.lbComponentTypes = new System.Windows.Forms.ListBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.cmbApplication = new System.Windows.Forms.ComboBox();
			this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tbsAddNew = new System.Windows.Forms.ToolStripButton();
			this.tbsDelete = new System.Windows.Forms.ToolStripButton();
			this.SplitContainer1 = new System.Windows.Forms.SplitContainer();
			this.txtSearchCompType = new System.Windows.Forms.TextBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.PanelLibrary = new System.Windows.Forms.Panel();
			this.LabelLibraryName = new System.Windows.Forms.Label();
			this.Panel5 = new System.Windows.Forms.Panel();
			this.SplitContainer2 = new System.Windows.Forms.SplitContainer();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.Label6 = new System.Windows.Forms.Label();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.ComponentTypeControl1 = new ComponentTypeControl();
			this.Panel6 = new System.Windows.Forms.Panel();
			this.Label7 = new System.Windows.Forms.Label();
			this.ToolStrip2 = new System.Windows.Forms.ToolStrip();
			this.tbsSave = new System.Windows.Forms.ToolStripSplitButton();
			this.tsmSaveComponentType = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmSaveAsNewComponentType = new System.Windows.Forms.ToolStripMenuItem();
			this.Panel7 = new System.Windows.Forms.Panel();
			this.ToolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.SplitContainer1).BeginInit();
			this.SplitContainer1.Panel1.SuspendLayout();
			this.SplitContainer1.Panel2.SuspendLayout();
			this.SplitContainer1.SuspendLayout();
			this.PanelLibrary.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.SplitContainer2).BeginInit();
			this.SplitContainer2.Panel1.SuspendLayout();
			this.SplitContainer2.Panel2.SuspendLayout();
			this.SplitContainer2.SuspendLayout();
			this.Panel1.SuspendLayout();
			this.Panel6.SuspendLayout();
			this.ToolStrip2.SuspendLayout();
			this.SuspendLayout();
            // 
            // lbComponentTypes
            // 
            resources.ApplyResources(this.lbComponentTypes, "lbComponentTypes");
            this.lbComponentTypes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbComponentTypes.FormattingEnabled = true;
            this.lbComponentTypes.Name = "lbComponentTypes";
            this.lbComponentTypes.Sorted = true;
            this.lbComponentTypes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbComponentTypes_MouseClick);
            this.lbComponentTypes.SelectedIndexChanged += new System.EventHandler(this.LSCompType_SelectedIndexChanged);
            // 
            // Label1
            // 
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // cmbApplication
            // 
            resources.ApplyResources(this.cmbApplication, "cmbApplication");
            this.cmbApplication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApplication.FormattingEnabled = true;
            this.cmbApplication.Name = "cmbApplication";
            this.cmbApplication.SelectedIndexChanged += new System.EventHandler(this.cmbApplication_SelectedIndexChanged);
            this.cmbApplication.Enter += new System.EventHandler(this.cmbApplication_Enter);
            // 
            // ImageList1
            // 
            this.ImageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ImageList1.Images.AddRange(new System.Drawing.Image[] { My.Resources.Resources.Expand, My.Resources.Resources.collapse_16 });
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "Expand1.bmp");
            this.ImageList1.Images.SetKeyName(1, "Collapse1.bmp");
            // 
            // ToolStrip1
            // 
            resources.ApplyResources(this.ToolStrip1, "ToolStrip1");
            this.ToolStrip1.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbsAddNew,
            this.tbsDelete});
            this.ToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tbsAddNew
            // 
            resources.ApplyResources(this.tbsAddNew, "tbsAddNew");
            this.tbsAddNew.Name = "tbsAddNew";
            this.tbsAddNew.Click += new System.EventHandler(this.tbsAddNew_Click);
            // 
            // tbsDelete
            // 
            this.tbsDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbsDelete, "tbsDelete");
            this.tbsDelete.Margin = new System.Windows.Forms.Padding(0);
            this.tbsDelete.Name = "tbsDelete";
            this.tbsDelete.Click += new System.EventHandler(this.tbsDelete_Click);
            // 
            // SplitContainer1
            // 
            resources.ApplyResources(this.SplitContainer1, "SplitContainer1");
            this.SplitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SplitContainer1.Name = "SplitContainer1";
            resources.ApplyResources(this.SplitContainer1.Panel1, "SplitContainer1.Panel1");
            this.SplitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.SplitContainer1.Panel1.Controls.Add(this.txtSearchCompType);
            this.SplitContainer1.Panel1.Controls.Add(this.cmbApplication);
            this.SplitContainer1.Panel1.Controls.Add(this.Label8);
            this.SplitContainer1.Panel1.Controls.Add(this.PanelLibrary);
            this.SplitContainer1.Panel1.Controls.Add(this.Label1);
            resources.ApplyResources(this.SplitContainer1.Panel2, "SplitContainer1.Panel2");
            this.SplitContainer1.Panel2.Controls.Add(this.SplitContainer2);
            // 
            // txtSearchCompType
            // 
            resources.ApplyResources(this.txtSearchCompType, "txtSearchCompType");
            this.txtSearchCompType.Name = "txtSearchCompType";
            this.txtSearchCompType.TextChanged += new System.EventHandler(this.txtSearchCompType_TextChanged);
            this.txtSearchCompType.Enter += new System.EventHandler(this.txtSearchCompType_Enter);
            // 
            // Label8
            // 
            resources.ApplyResources(this.Label8, "Label8");
            this.Label8.Name = "Label8";
            // 
            // PanelLibrary
            // 
            resources.ApplyResources(this.PanelLibrary, "PanelLibrary");
            this.PanelLibrary.BackColor = System.Drawing.SystemColors.Control;
            this.PanelLibrary.Controls.Add(this.LabelLibraryName);
            this.PanelLibrary.Controls.Add(this.Panel5);
            this.PanelLibrary.Name = "PanelLibrary";
            // 
            // LabelLibraryName
            // 
            resources.ApplyResources(this.LabelLibraryName, "LabelLibraryName");
            this.LabelLibraryName.ForeColor = System.Drawing.Color.Blue;
            this.LabelLibraryName.Name = "LabelLibraryName";
            // 
            // Panel5
            // 
            resources.ApplyResources(this.Panel5, "Panel5");
            this.Panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel5.Name = "Panel5";
            // 
            // SplitContainer2
            // 
            resources.ApplyResources(this.SplitContainer2, "SplitContainer2");
            this.SplitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.SplitContainer2.Name = "SplitContainer2";
            resources.ApplyResources(this.SplitContainer2.Panel1, "SplitContainer2.Panel1");
            this.SplitContainer2.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.SplitContainer2.Panel1.Controls.Add(this.lbComponentTypes);
            this.SplitContainer2.Panel1.Controls.Add(this.Panel1);
            resources.ApplyResources(this.SplitContainer2.Panel2, "SplitContainer2.Panel2");
            this.SplitContainer2.Panel2.Controls.Add(this.ComponentTypeControl1);
            this.SplitContainer2.Panel2.Controls.Add(this.Panel6);
            // 
            // Panel1
            // 
            resources.ApplyResources(this.Panel1, "Panel1");
            this.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.Panel1.Controls.Add(this.Label6);
            this.Panel1.Controls.Add(this.ToolStrip1);
            this.Panel1.Controls.Add(this.Panel2);
            this.Panel1.Name = "Panel1";
            // 
            // Label6
            // 
            resources.ApplyResources(this.Label6, "Label6");
            this.Label6.ForeColor = System.Drawing.Color.Blue;
            this.Label6.Name = "Label6";
            // 
            // Panel2
            // 
            resources.ApplyResources(this.Panel2, "Panel2");
            this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel2.Name = "Panel2";
            // 
            // ComponentTypeControl1
            // 
            resources.ApplyResources(this.ComponentTypeControl1, "ComponentTypeControl1");
            this.ComponentTypeControl1.Name = "ComponentTypeControl1";
            this.ComponentTypeControl1.Load += new System.EventHandler(this.ComponentTypeControl1_Load);
            // 
            // Panel6
            // 
            resources.ApplyResources(this.Panel6, "Panel6");
            this.Panel6.BackColor = System.Drawing.SystemColors.Control;
            this.Panel6.Controls.Add(this.Label7);
            this.Panel6.Controls.Add(this.ToolStrip2);
            this.Panel6.Controls.Add(this.Panel7);
            this.Panel6.Name = "Panel6";
            // 
            // Label7
            // 
            resources.ApplyResources(this.Label7, "Label7");
            this.Label7.ForeColor = System.Drawing.Color.Blue;
            this.Label7.Name = "Label7";
            // 
            // ToolStrip2
            // 
            resources.ApplyResources(this.ToolStrip2, "ToolStrip2");
            this.ToolStrip2.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.ToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbsSave});
            this.ToolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ToolStrip2.Name = "ToolStrip2";
            this.ToolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tbsSave
            // 
            this.tbsSave.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSaveComponentType,
            this.tsmSaveAsNewComponentType});
            resources.ApplyResources(this.tbsSave, "tbsSave");
            this.tbsSave.Name = "tbsSave";
            this.tbsSave.ButtonClick += new System.EventHandler(this.tbsSave_Click);
            // 
            // tsmSaveComponentType
            // 
            this.tsmSaveComponentType.Name = "tsmSaveComponentType";
            resources.ApplyResources(this.tsmSaveComponentType, "tsmSaveComponentType");
            this.tsmSaveComponentType.Click += new System.EventHandler(this.tbsSave_Click);
            // 
            // tsmSaveAsNewComponentType
            // 
            this.tsmSaveAsNewComponentType.Name = "tsmSaveAsNewComponentType";
            resources.ApplyResources(this.tsmSaveAsNewComponentType, "tsmSaveAsNewComponentType");
            this.tsmSaveAsNewComponentType.Click += new System.EventHandler(this.tsmSaveAsNewComponentType_Click);
            // 
            // Panel7
            // 
            resources.ApplyResources(this.Panel7, "Panel7");
            this.Panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel7.Name = "Panel7";
            // 
            // DefineComponentTypes
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.SplitContainer1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefineComponentTypes";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DefineComponentTypes_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DefineComponentTypes_FormClosed);
            this.Load += new System.EventHandler(this.DefineComponentTypes_Load);
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.SplitContainer1.Panel1.ResumeLayout(false);
            this.SplitContainer1.Panel1.PerformLayout();
            this.SplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.SplitContainer1).EndInit();
            this.SplitContainer1.ResumeLayout(false);
            this.PanelLibrary.ResumeLayout(false);
            this.PanelLibrary.PerformLayout();
            this.SplitContainer2.Panel1.ResumeLayout(false);
            this.SplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.SplitContainer2).EndInit();
            this.SplitContainer2.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.Panel6.ResumeLayout(false);
            this.Panel6.PerformLayout();
            this.ToolStrip2.ResumeLayout(false);
            this.ToolStrip2.PerformLayout();
            this.ResumeLayout(false);

	}
	internal System.Windows.Forms.ListBox lbComponentTypes;
	internal System.Windows.Forms.Label Label1;

	internal System.Windows.Forms.ComboBox cmbApplication;
	internal System.Windows.Forms.ImageList ImageList1;
	internal System.Windows.Forms.SplitContainer SplitContainer1;
	internal System.Windows.Forms.Panel PanelLibrary;
	internal System.Windows.Forms.Label LabelLibraryName;
	internal System.Windows.Forms.Panel Panel5;
	internal System.Windows.Forms.SplitContainer SplitContainer2;
	internal System.Windows.Forms.Label Label6;
	internal System.Windows.Forms.ToolStrip ToolStrip1;
	internal System.Windows.Forms.ToolStripButton tbsAddNew;

	internal System.Windows.Forms.ToolStripButton tbsDelete;
	internal System.Windows.Forms.Panel Panel6;
	internal System.Windows.Forms.Label Label7;
	internal System.Windows.Forms.ToolStrip ToolStrip2;
	internal System.Windows.Forms.Panel Panel7;
	internal System.Windows.Forms.ToolStripSplitButton tbsSave;
	internal System.Windows.Forms.ToolStripMenuItem tsmSaveComponentType;
	internal System.Windows.Forms.ToolStripMenuItem tsmSaveAsNewComponentType;
	internal System.Windows.Forms.TextBox txtSearchCompType;
	internal System.Windows.Forms.Label Label8;
	internal System.Windows.Forms.Panel Panel1;
	internal System.Windows.Forms.Panel Panel2;
	internal ComponentTypeControl ComponentTypeControl1;
}
