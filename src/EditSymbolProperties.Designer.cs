namespace FenroVel;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
public partial class EditSymbolProperties : global::System.Windows.Forms.Form
{

	//Form overrides dispose to clean up the component list.
	[global::System.Diagnostics.DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
		if (disposing && components is not null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	//Required by the Windows Form Designer
	private global::System.ComponentModel.IContainer components;

	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.  
	//Do not modify it using the code editor.
	[global::System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent()
	{
		this.butCancel = new global::System.Windows.Forms.Button();
		this.butCancel.Click += new global::System.EventHandler(this.butCancel_Click);
		this.butOK = new global::System.Windows.Forms.Button();
		this.butOK.Click += new global::System.EventHandler(this.butOK_Click);
		this.cmbApplication = new global::System.Windows.Forms.ComboBox();
		this.cmbApplication.SelectedIndexChanged += new global::System.EventHandler(this.cmbApplication_SelectedIndexChanged);
		this.Label2 = new global::System.Windows.Forms.Label();
		this.cmbComponentType = new global::System.Windows.Forms.ComboBox();
		this.LblCompType = new global::System.Windows.Forms.Label();
		this.SuspendLayout();
		//
		//butCancel
		//
		this.butCancel.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
		this.butCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
		this.butCancel.Location = new global::System.Drawing.Point(308, 130);
		this.butCancel.Name = "butCancel";
		this.butCancel.Size = new global::System.Drawing.Size(75, 25);
		this.butCancel.TabIndex = 0;
		this.butCancel.Text = "Cancel";
		this.butCancel.UseVisualStyleBackColor = true;
		//
		//butOK
		//
		this.butOK.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
		this.butOK.Location = new global::System.Drawing.Point(228, 130);
		this.butOK.Name = "butOK";
		this.butOK.Size = new global::System.Drawing.Size(75, 25);
		this.butOK.TabIndex = 1;
		this.butOK.Text = "OK";
		this.butOK.UseVisualStyleBackColor = true;
		//
		//cmbApplication
		//
		this.cmbApplication.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
		this.cmbApplication.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbApplication.FormattingEnabled = true;
		this.cmbApplication.Location = new global::System.Drawing.Point(10, 26);
		this.cmbApplication.Name = "cmbApplication";
		this.cmbApplication.Size = new global::System.Drawing.Size(372, 21);
		this.cmbApplication.TabIndex = 0;
		//
		//Label2
		//
		this.Label2.AutoSize = true;
		this.Label2.Location = new global::System.Drawing.Point(8, 8);
		this.Label2.Name = "Label2";
		this.Label2.Size = new global::System.Drawing.Size(59, 13);
		this.Label2.TabIndex = 32;
		this.Label2.Text = "Application";
		//
		//cmbComponentType
		//
		this.cmbComponentType.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
		this.cmbComponentType.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbComponentType.FormattingEnabled = true;
		this.cmbComponentType.Location = new global::System.Drawing.Point(10, 73);
		this.cmbComponentType.Name = "cmbComponentType";
		this.cmbComponentType.Size = new global::System.Drawing.Size(372, 21);
		this.cmbComponentType.TabIndex = 1;
		//
		//LblCompType
		//
		this.LblCompType.AutoSize = true;
		this.LblCompType.Location = new global::System.Drawing.Point(8, 55);
		this.LblCompType.Name = "LblCompType";
		this.LblCompType.Size = new global::System.Drawing.Size(84, 13);
		this.LblCompType.TabIndex = 32;
		this.LblCompType.Text = "Component type";
		//
		//EditSymbolProperties
		//
		this.AcceptButton = this.butOK;
		this.AutoScaleDimensions = new global::System.Drawing.SizeF(96f, 96f);
		this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
		this.CancelButton = this.butCancel;
		this.ClientSize = new global::System.Drawing.Size(392, 164);
		this.Controls.Add(this.cmbComponentType);
		this.Controls.Add(this.cmbApplication);
		this.Controls.Add(this.LblCompType);
		this.Controls.Add(this.Label2);
		this.Controls.Add(this.butCancel);
		this.Controls.Add(this.butOK);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.MinimumSize = new global::System.Drawing.Size(400, 203);
		this.Name = "EditSymbolProperties";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.SizeGripStyle = global::System.Windows.Forms.SizeGripStyle.Show;
		this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Edit Component Type";
		this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.EditSymbolProperties_FormClosed);
		this.Load += new global::System.EventHandler(this.EditSymbolProperties_Load);
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	internal global::System.Windows.Forms.Button butCancel;
	internal global::System.Windows.Forms.Button butOK;
	internal global::System.Windows.Forms.ComboBox cmbApplication;
	internal global::System.Windows.Forms.Label Label2;
	internal global::System.Windows.Forms.ComboBox cmbComponentType;
	internal global::System.Windows.Forms.Label LblCompType;
	internal global::System.Windows.Forms.CheckBox chkIsStackable;
}
