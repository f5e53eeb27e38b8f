#pragma warning disable CS8981

#pragma warning disable
using System;
using Microsoft.VisualBasic.CompilerServices;

namespace FenroVel;

[DesignerGenerated()]
internal partial class fEditDocumentCategory
{
    
    //Form overrides dispose to clean up the component list.
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool Disposing)
    {
        if (Disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(Disposing);
    }
    
    //Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;
    public System.Windows.Forms.ToolTip ToolTip1;
    public System.Windows.Forms.Button butCancel;
    public System.Windows.Forms.Button ButDelCategory;
    public System.Windows.Forms.Button ButAddCategory;
    public System.Windows.Forms.TextBox TxtCategoryName;
    internal System.Windows.Forms.ListBox lsCategories;
    internal System.Windows.Forms.Label Label1;
    public System.Windows.Forms.Button ButModifyCategory;
    public System.Windows.Forms.Button butOK;
    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.  
    //Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(fEditDocumentCategory));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ButModifyCategory = new System.Windows.Forms.Button();
            this.ButDelCategory = new System.Windows.Forms.Button();
            this.ButAddCategory = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.TxtCategoryName = new System.Windows.Forms.TextBox();
            this.lsCategories = new System.Windows.Forms.ListBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.butOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ButModifyCategory
            // 
            this.ButModifyCategory.AccessibleName = "ButModifyCategory";
            this.ButModifyCategory.BackColor = System.Drawing.SystemColors.Control;
            this.ButModifyCategory.Enabled = false;
            this.ButModifyCategory.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ButModifyCategory.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButModifyCategory.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButModifyCategory.Image = (System.Drawing.Image)resources.GetObject("ButModifyCategory.Image");
            this.ButModifyCategory.Location = new System.Drawing.Point(233, 52);
            this.ButModifyCategory.Name = "ButModifyCategory";
            this.ButModifyCategory.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ButModifyCategory.Size = new System.Drawing.Size(75, 25);
            this.ButModifyCategory.TabIndex = 5;
            this.ButModifyCategory.Text = "Save";
            this.ToolTip1.SetToolTip(this.ButModifyCategory, "Update");
            this.ButModifyCategory.UseVisualStyleBackColor = true;
            this.ButModifyCategory.Click += new System.EventHandler(this.ButModifyCategory_Click);
            // 
            // ButDelCategory
            // 
            this.ButDelCategory.AccessibleName = "ButDelCategory";
            this.ButDelCategory.BackColor = System.Drawing.SystemColors.Control;
            this.ButDelCategory.Enabled = false;
            this.ButDelCategory.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ButDelCategory.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButDelCategory.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButDelCategory.Image = (System.Drawing.Image)resources.GetObject("ButDelCategory.Image");
            this.ButDelCategory.Location = new System.Drawing.Point(9, 215);
            this.ButDelCategory.Name = "ButDelCategory";
            this.ButDelCategory.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ButDelCategory.Size = new System.Drawing.Size(75, 25);
            this.ButDelCategory.TabIndex = 3;
            this.ButDelCategory.Text = "Delete";
            this.ToolTip1.SetToolTip(this.ButDelCategory, "Delete");
            this.ButDelCategory.UseVisualStyleBackColor = true;
            this.ButDelCategory.Click += new System.EventHandler(this.CmdDelete_Click);
            // 
            // ButAddCategory
            // 
            this.ButAddCategory.AccessibleName = "ButAddCategory";
            this.ButAddCategory.BackColor = System.Drawing.SystemColors.Control;
            this.ButAddCategory.Enabled = false;
            this.ButAddCategory.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ButAddCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButAddCategory.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButAddCategory.Image = (System.Drawing.Image)resources.GetObject("ButAddCategory.Image");
            this.ButAddCategory.Location = new System.Drawing.Point(313, 52);
            this.ButAddCategory.Name = "ButAddCategory";
            this.ButAddCategory.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ButAddCategory.Size = new System.Drawing.Size(90, 25);
            this.ButAddCategory.TabIndex = 6;
            this.ButAddCategory.Text = "Add New";
            this.ToolTip1.SetToolTip(this.ButAddCategory, "Add as new");
            this.ButAddCategory.UseVisualStyleBackColor = true;
            this.ButAddCategory.Click += new System.EventHandler(this.CmdAdd_Click);
            // 
            // butCancel
            // 
            this.butCancel.AccessibleName = "butCancel";
            this.butCancel.BackColor = System.Drawing.SystemColors.Control;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butCancel.Location = new System.Drawing.Point(328, 252);
            this.butCancel.Name = "butCancel";
            this.butCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.butCancel.Size = new System.Drawing.Size(75, 25);
            this.butCancel.TabIndex = 0;
            this.butCancel.Text = "Cancel";
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.CmdCancel_Click);
            // 
            // TxtCategoryName
            // 
            this.TxtCategoryName.AcceptsReturn = true;
            this.TxtCategoryName.AccessibleName = "TxtCategoryName";
            this.TxtCategoryName.BackColor = System.Drawing.SystemColors.Window;
            this.TxtCategoryName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtCategoryName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtCategoryName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TxtCategoryName.Location = new System.Drawing.Point(211, 26);
            this.TxtCategoryName.MaxLength = 0;
            this.TxtCategoryName.Name = "TxtCategoryName";
            this.TxtCategoryName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TxtCategoryName.Size = new System.Drawing.Size(191, 23);
            this.TxtCategoryName.TabIndex = 4;
            this.TxtCategoryName.TextChanged += new System.EventHandler(this.TxtAdd_TextChanged);
            // 
            // lsCategories
            // 
            this.lsCategories.AccessibleName = "lsCategories";
            this.lsCategories.FormattingEnabled = true;
            this.lsCategories.ItemHeight = 15;
            this.lsCategories.Location = new System.Drawing.Point(10, 10);
            this.lsCategories.Name = "lsCategories";
            this.lsCategories.Size = new System.Drawing.Size(191, 199);
            this.lsCategories.Sorted = true;
            this.lsCategories.TabIndex = 2;
            this.lsCategories.SelectedIndexChanged += new System.EventHandler(this.lsCategories_SelectedIndexChanged);
            // 
            // Label1
            // 
            this.Label1.AccessibleName = "Label1";
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(209, 8);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(88, 15);
            this.Label1.TabIndex = 8;
            this.Label1.Text = "Category name";
            // 
            // butOK
            // 
            this.butOK.AccessibleName = "butOK";
            this.butOK.BackColor = System.Drawing.SystemColors.Control;
            this.butOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butOK.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butOK.Location = new System.Drawing.Point(248, 252);
            this.butOK.Name = "butOK";
            this.butOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.butOK.Size = new System.Drawing.Size(75, 25);
            this.butOK.TabIndex = 1;
            this.butOK.Text = "OK";
            this.butOK.UseVisualStyleBackColor = false;
            // 
            // fEditDocumentCategory
            // 
            this.AcceptButton = this.butOK;
            this.AccessibleName = "fEditDocumentCategory";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(412, 286);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.ButModifyCategory);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.lsCategories);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.ButDelCategory);
            this.Controls.Add(this.ButAddCategory);
            this.Controls.Add(this.TxtCategoryName);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Location = new System.Drawing.Point(3, 21);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fEditDocumentCategory";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Document Category";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fEditDocumentCategory_FormClosed);
            this.Load += new System.EventHandler(this.FGroups_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

    }
}
