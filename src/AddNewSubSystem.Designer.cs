namespace FenroVel
{
	public partial class AddNewSubSystem : global::System.Windows.Forms.Form
	{
		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[global::System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			_butOK = new global::System.Windows.Forms.Button();
			_butCancel = new global::System.Windows.Forms.Button();
			Panel7 = new global::System.Windows.Forms.Panel();
			PropGridModelProperties = new global::HyDrawSystem.Editproperties();
			PanelTypeGridSpace = new global::System.Windows.Forms.Panel();
			PropGridType = new global::HyDrawSystem.Editproperties();
			Panel1 = new global::System.Windows.Forms.Panel();
			_lblsymbol = new global::System.Windows.Forms.Label();
			PanelManageSymbolNote = new global::System.Windows.Forms.Panel();
			Label10 = new global::System.Windows.Forms.Label();
			Panel1.SuspendLayout();
			PanelManageSymbolNote.SuspendLayout();
			base.SuspendLayout();
			_butOK.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
			_butOK.BackColor = global::System.Drawing.SystemColors.Control;
			_butOK.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
			_butOK.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			_butOK.ForeColor = global::System.Drawing.SystemColors.ControlText;
			_butOK.Location = new global::System.Drawing.Point(152, 443);
			_butOK.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			_butOK.Name = "_butOK";
			_butOK.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			_butOK.Size = new global::System.Drawing.Size(88, 29);
			_butOK.TabIndex = 3;
			_butOK.Text = "OK";
			_butOK.UseVisualStyleBackColor = false;
			_butOK.Click += butOK_Click;
			_butCancel.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
			_butCancel.BackColor = global::System.Drawing.SystemColors.Control;
			_butCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			_butCancel.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			_butCancel.ForeColor = global::System.Drawing.SystemColors.ControlText;
			_butCancel.Location = new global::System.Drawing.Point(244, 443);
			_butCancel.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			_butCancel.Name = "_butCancel";
			_butCancel.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			_butCancel.Size = new global::System.Drawing.Size(88, 29);
			_butCancel.TabIndex = 2;
			_butCancel.Text = "Cancel";
			_butCancel.UseVisualStyleBackColor = true;
			Panel7.BackColor = global::System.Drawing.SystemColors.Control;
			Panel7.Dock = global::System.Windows.Forms.DockStyle.Top;
			Panel7.Location = new global::System.Drawing.Point(0, 275);
			Panel7.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			Panel7.Name = "Panel7";
			Panel7.Size = new global::System.Drawing.Size(483, 12);
			Panel7.TabIndex = 21;
			PropGridModelProperties.AccessibleName = "Editproperties";
			PropGridModelProperties.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			PropGridModelProperties.BackColor = global::System.Drawing.SystemColors.Control;
			PropGridModelProperties.BtnSortDownEnabled = false;
			PropGridModelProperties.BtnSortDownVisible = false;
			PropGridModelProperties.BtnSortUpEnabled = false;
			PropGridModelProperties.BtnSortUpVisible = false;
			PropGridModelProperties.Caption = "Model Properties";
			PropGridModelProperties.CaptionFontBold = true;
			PropGridModelProperties.DeleteButtonEnabled = true;
			PropGridModelProperties.DeleteButtonVisible = false;
			PropGridModelProperties.Dock = global::System.Windows.Forms.DockStyle.Top;
			PropGridModelProperties.ExpandCollapseButtonVisible = true;
			PropGridModelProperties.FetchButtonEnabled = true;
			PropGridModelProperties.FetchButtonVisible = false;
			PropGridModelProperties.IncludeinPartListVisible = false;
			PropGridModelProperties.InitialColumnWidth = 150;
			PropGridModelProperties.Location = new global::System.Drawing.Point(0, 95);
			PropGridModelProperties.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			PropGridModelProperties.Name = "PropGridModelProperties";
			PropGridModelProperties.NewButtonVisible = false;
			PropGridModelProperties.NoteButtonVisible = false;
			PropGridModelProperties.PropertyVisible = false;
			PropGridModelProperties.SaveButtonVisible = false;
			PropGridModelProperties.SelectedObject = null;
			PropGridModelProperties.Size = new global::System.Drawing.Size(483, 180);
			PropGridModelProperties.TabIndex = 18;
			PropGridModelProperties.Load += PropGridModelProperties_Load;
			PanelTypeGridSpace.BackColor = global::System.Drawing.SystemColors.Control;
			PanelTypeGridSpace.Dock = global::System.Windows.Forms.DockStyle.Top;
			PanelTypeGridSpace.Location = new global::System.Drawing.Point(0, 83);
			PanelTypeGridSpace.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			PanelTypeGridSpace.Name = "PanelTypeGridSpace";
			PanelTypeGridSpace.Size = new global::System.Drawing.Size(483, 12);
			PanelTypeGridSpace.TabIndex = 19;
			PropGridType.AccessibleName = "Editproperties";
			PropGridType.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			PropGridType.BackColor = global::System.Drawing.SystemColors.Control;
			PropGridType.BtnSortDownEnabled = false;
			PropGridType.BtnSortDownVisible = false;
			PropGridType.BtnSortUpEnabled = false;
			PropGridType.BtnSortUpVisible = false;
			PropGridType.Caption = "Type";
			PropGridType.CaptionFontBold = true;
			PropGridType.DeleteButtonEnabled = true;
			PropGridType.DeleteButtonVisible = false;
			PropGridType.Dock = global::System.Windows.Forms.DockStyle.Top;
			PropGridType.ExpandCollapseButtonVisible = true;
			PropGridType.FetchButtonEnabled = true;
			PropGridType.FetchButtonVisible = false;
			PropGridType.IncludeinPartListVisible = false;
			PropGridType.InitialColumnWidth = 150;
			PropGridType.Location = new global::System.Drawing.Point(0, 0);
			PropGridType.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			PropGridType.Name = "PropGridType";
			PropGridType.NewButtonVisible = false;
			PropGridType.NoteButtonVisible = false;
			PropGridType.PropertyVisible = false;
			PropGridType.SaveButtonVisible = false;
			PropGridType.SelectedObject = null;
			PropGridType.Size = new global::System.Drawing.Size(483, 83);
			PropGridType.TabIndex = 20;
			PropGridType.Load += PropGridType_Load;
			Panel1.BackColor = global::System.Drawing.SystemColors.Control;
			Panel1.Controls.Add(_lblsymbol);
			Panel1.Controls.Add(PanelManageSymbolNote);
			Panel1.Dock = global::System.Windows.Forms.DockStyle.Top;
			Panel1.Location = new global::System.Drawing.Point(0, 287);
			Panel1.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			Panel1.Name = "Panel1";
			Panel1.Padding = new global::System.Windows.Forms.Padding(7, 0, 7, 0);
			Panel1.Size = new global::System.Drawing.Size(483, 125);
			Panel1.TabIndex = 22;
			_lblsymbol.BackColor = global::System.Drawing.SystemColors.Control;
			_lblsymbol.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			_lblsymbol.ForeColor = global::System.Drawing.SystemColors.ControlText;
			_lblsymbol.Location = new global::System.Drawing.Point(7, 1);
			_lblsymbol.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			_lblsymbol.Name = "_lblsymbol";
			_lblsymbol.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			_lblsymbol.Size = new global::System.Drawing.Size(469, 58);
			_lblsymbol.TabIndex = 8;
			_lblsymbol.Text = "1 : Enter sub-system properties\r\n2 : Open Visio and select sub-system entities\r\n3 : Click OK to add a new sub-system.";
			PanelManageSymbolNote.BackColor = global::System.Drawing.SystemColors.InactiveBorder;
			PanelManageSymbolNote.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			PanelManageSymbolNote.Controls.Add(Label10);
			PanelManageSymbolNote.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			PanelManageSymbolNote.Location = new global::System.Drawing.Point(7, 63);
			PanelManageSymbolNote.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			PanelManageSymbolNote.Name = "PanelManageSymbolNote";
			PanelManageSymbolNote.Size = new global::System.Drawing.Size(469, 62);
			PanelManageSymbolNote.TabIndex = 21;
			Label10.AutoEllipsis = true;
			Label10.Dock = global::System.Windows.Forms.DockStyle.Fill;
			Label10.Font = new global::System.Drawing.Font("Segoe UI", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			Label10.ForeColor = global::System.Drawing.Color.DarkRed;
			Label10.Location = new global::System.Drawing.Point(0, 0);
			Label10.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
			Label10.Name = "Label10";
			Label10.Padding = new global::System.Windows.Forms.Padding(5);
			Label10.Size = new global::System.Drawing.Size(467, 60);
			Label10.TabIndex = 117;
			Label10.Text = "Note:  If you are using the DWG based version of HyDraw then go to the Drawing Application and use the Library Explorer to add new sub-system.";
			base.AcceptButton = _butOK;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(7f, 15f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = _butCancel;
			base.ClientSize = new global::System.Drawing.Size(483, 477);
			base.Controls.Add(Panel1);
			base.Controls.Add(Panel7);
			base.Controls.Add(PropGridModelProperties);
			base.Controls.Add(PanelTypeGridSpace);
			base.Controls.Add(PropGridType);
			base.Controls.Add(_butOK);
			base.Controls.Add(_butCancel);
			base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "AddNewSubSystem";
			base.ShowInTaskbar = false;
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add New Sub-system";
			base.FormClosed += AddNewSubSystem_FormClosed;
			base.Load += AddNewSubSystem_Load;
			Panel1.ResumeLayout(false);
			PanelManageSymbolNote.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		public virtual global::System.Windows.Forms.Button butOK
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _butOK;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_butOK != null)
				{
					_butOK.Click -= butOK_Click;
				}
				_butOK = value;
				if (_butOK != null)
				{
					_butOK.Click += butOK_Click;
				}
			}
		}

		public virtual global::System.Windows.Forms.Button butCancel
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _butCancel;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_butCancel = value;
			}
		}

		public virtual global::System.Windows.Forms.Label lblsymbol
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _lblsymbol;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblsymbol = value;
			}
		}
	}
}
