using FenroVel.My.Resources;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace FenroVel;

public partial class fAddDocuments : Form
{
    internal TextBox TxtPath;
    internal Button ButBrowse;
    internal Button ButOK;
    internal Label Label1;
    internal Label Label2;
    internal Label Label3;
    internal FolderBrowserDialog FolderBrowserDialog;
    internal Button butCancel;
    internal ImageList ImageList1;
    internal GroupBox GroupBox1;
    internal ToolTip ToolTip1;
    internal TextBox url;
    private Button _butWebEditCategory;
    public virtual Button butWebEditCategory
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _butWebEditCategory;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_butWebEditCategory != null)
            {
                _butWebEditCategory.Click -= butEditCategory_Click;
            }

            _butWebEditCategory = value;
            if (_butWebEditCategory != null)
            {
                _butWebEditCategory.Click += butEditCategory_Click;
            }
        }
    }

    internal Label Label5;
    internal ComboBox cmbWebCategory;
    internal Label Label4;
    internal RadioButton DocumentOnLAN;
    internal RadioButton WebDocument;
    internal GroupBox GroupBox2;
    internal Button AddWebDoc;
    internal SplitContainer SplitContainerTOP;
    internal SplitContainer SplitContainerDocument;
    internal TreeView trvSubFolder;
    private Button _butEditCategory;
    public virtual Button butEditCategory
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _butEditCategory;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_butEditCategory != null)
            {
                _butEditCategory.Click -= butEditCategory_Click;
            }

            _butEditCategory = value;
            if (_butEditCategory != null)
            {
                _butEditCategory.Click += butEditCategory_Click;
            }
        }
    }

    internal CheckBox cbIncludeSubFolders;
    private Button _butSelectAll;
    public virtual Button butSelectAll
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get
        {
            return _butSelectAll;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_butSelectAll != null)
            {
                _butSelectAll.Click -= butSelectAll_Click;
            }

            _butSelectAll = value;
            if (_butSelectAll != null)
            {
                _butSelectAll.Click += butSelectAll_Click;
            }
        }
    }

    internal Label lblDocCategory;
    internal ComboBox cmbCategory;
    internal ListView ListView1;
    internal Panel PanelRootFolder;
    internal Panel PanelTOP;
    internal Panel PanelBOTTOM;
    internal Panel PanelSelectFolder;
    internal Panel PanelSelectCat;
    internal Panel PanelSelectDocs;
    // Form overrides dispose to clean up the component list.
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    // Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(fAddDocuments));
        TxtPath = new TextBox();
        ButBrowse = new Button();
        ButOK = new Button();
        Label1 = new Label();
        Label2 = new Label();
        Label3 = new Label();
        FolderBrowserDialog = new FolderBrowserDialog();
        ImageList1 = new ImageList(components);
        butCancel = new Button();
        GroupBox1 = new GroupBox();
        SplitContainerDocument = new SplitContainer();
        trvSubFolder = new TreeView();
        PanelSelectFolder = new Panel();
        ListView1 = new ListView();
        PanelSelectCat = new Panel();
        cbIncludeSubFolders = new CheckBox();
        _butSelectAll = new Button();
        _butSelectAll.Click += new EventHandler(butSelectAll_Click);
        _butEditCategory = new Button();
        _butEditCategory.Click += new EventHandler(butEditCategory_Click);
        cmbCategory = new ComboBox();
        lblDocCategory = new Label();
        PanelSelectDocs = new Panel();
        PanelRootFolder = new Panel();
        ToolTip1 = new ToolTip(components);
        _butWebEditCategory = new Button();
        _butWebEditCategory.Click += new EventHandler(butEditCategory_Click);
        SplitContainerTOP = new SplitContainer();
        GroupBox2 = new GroupBox();
        AddWebDoc = new Button();
        url = new TextBox();
        Label4 = new Label();
        cmbWebCategory = new ComboBox();
        Label5 = new Label();
        DocumentOnLAN = new RadioButton();
        WebDocument = new RadioButton();
        PanelTOP = new Panel();
        PanelBOTTOM = new Panel();
        GroupBox1.SuspendLayout();
        ((ISupportInitialize)SplitContainerDocument).BeginInit();
        SplitContainerDocument.Panel1.SuspendLayout();
        SplitContainerDocument.Panel2.SuspendLayout();
        SplitContainerDocument.SuspendLayout();
        PanelSelectFolder.SuspendLayout();
        PanelSelectCat.SuspendLayout();
        PanelSelectDocs.SuspendLayout();
        PanelRootFolder.SuspendLayout();
        ((ISupportInitialize)SplitContainerTOP).BeginInit();
        SplitContainerTOP.Panel1.SuspendLayout();
        SplitContainerTOP.Panel2.SuspendLayout();
        SplitContainerTOP.SuspendLayout();
        GroupBox2.SuspendLayout();
        PanelTOP.SuspendLayout();
        PanelBOTTOM.SuspendLayout();
        SuspendLayout();
        // 
        // TxtPath
        // 
        this.TxtPath.AccessibleName = "TxtPath";
        TxtPath.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        TxtPath.Enabled = false;
        TxtPath.Location = new Point(3, 14);
        TxtPath.Name = "TxtPath";
        TxtPath.Size = new Size(453, 23);
        TxtPath.TabIndex = 0;
        TxtPath.TabStop = false;
        // 
        // ButBrowse
        // 
        this.ButBrowse.AccessibleName = "ButBrowse";
        this.ButBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        ButBrowse.Location = new Point(462, 10);
        ButBrowse.Name = "ButBrowse";
        ButBrowse.Size = new Size(75, 25);
        ButBrowse.TabIndex = 1;
        ButBrowse.Text = "Browse...";
        ButBrowse.UseVisualStyleBackColor = true;
        ButBrowse.Click += ButBrowse_Click;
        // 
        // ButOK
        // 
        this.ButOK.AccessibleName = "ButOK";
        this.ButOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        ButOK.DialogResult = DialogResult.OK;
        ButOK.Enabled = false;
        ButOK.Location = new Point(384, 6);
        ButOK.Name = "ButOK";
        ButOK.Size = new Size(75, 25);
        ButOK.TabIndex = 1;
        ButOK.Text = "OK";
        ButOK.UseVisualStyleBackColor = true;
        ButOK.Click += ButAdd_Click;
        // 
        // Label1
        // 
        this.Label1.AccessibleName = "Label1";
        this.Label1.AutoSize = true;
        Label1.Location = new Point(1, -2);
        Label1.Name = "Label1";
        Label1.Size = new Size(66, 15);
        Label1.TabIndex = 0;
        Label1.Text = "Root folder";
        // 
        // Label2
        // 
        this.Label2.AccessibleName = "Label2";
        this.Label2.AutoSize = true;
        Label2.Location = new Point(0, 6);
        Label2.Name = "Label2";
        Label2.Size = new Size(72, 15);
        Label2.TabIndex = 0;
        Label2.Text = "Select folder";
        // 
        // Label3
        // 
        this.Label3.AccessibleName = "Label3";
        this.Label3.AutoSize = true;
        Label3.Location = new Point(4, 6);
        Label3.Name = "Label3";
        Label3.Size = new Size(101, 15);
        Label3.TabIndex = 0;
        Label3.Text = "Select documents";
        // 
        // ImageList1
        // 
        ImageList1.ColorDepth = ColorDepth.Depth8Bit;
        ImageList1.ImageStream = (ImageListStreamer)resources.GetObject("ImageList1.ImageStream");
        ImageList1.TransparentColor = Color.Transparent;
        ImageList1.Images.SetKeyName(0, "Folder.gif");
        ImageList1.Images.SetKeyName(1, "openfolder.gif");
        // 
        // butCancel
        // 
        this.butCancel.AccessibleName = "butCancel";
        this.butCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        butCancel.DialogResult = DialogResult.Cancel;
        butCancel.Location = new Point(465, 6);
        butCancel.Name = "butCancel";
        butCancel.Size = new Size(75, 25);
        butCancel.TabIndex = 0;
        butCancel.Text = "Cancel";
        butCancel.UseVisualStyleBackColor = true;
        butCancel.Click += butCancel_Click;
        // 
        // GroupBox1
        // 
        this.GroupBox1.AccessibleName = "GroupBox1";
        GroupBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        GroupBox1.Controls.Add(SplitContainerDocument);
        GroupBox1.Controls.Add(PanelRootFolder);
        GroupBox1.Dock = DockStyle.Fill;
        GroupBox1.Location = new Point(0, 0);
        GroupBox1.Margin = new Padding(0);
        GroupBox1.Name = "GroupBox1";
        GroupBox1.Size = new Size(547, 478);
        GroupBox1.TabIndex = 2;
        GroupBox1.TabStop = false;
        // 
        // SplitContainerDocument
        // 
        SplitContainerDocument.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        SplitContainerDocument.Location = new Point(4, 58);
        SplitContainerDocument.Name = "SplitContainerDocument";
        // 
        // SplitContainerDocument.Panel1
        // 
        SplitContainerDocument.Panel1.Controls.Add(trvSubFolder);
        SplitContainerDocument.Panel1.Controls.Add(PanelSelectFolder);
        // 
        // SplitContainerDocument.Panel2
        // 
        SplitContainerDocument.Panel2.Controls.Add(ListView1);
        SplitContainerDocument.Panel2.Controls.Add(PanelSelectCat);
        SplitContainerDocument.Panel2.Controls.Add(PanelSelectDocs);
        SplitContainerDocument.Panel2MinSize = 250;
        SplitContainerDocument.Size = new Size(539, 415);
        SplitContainerDocument.SplitterDistance = 247;
        SplitContainerDocument.SplitterWidth = 3;
        SplitContainerDocument.TabIndex = 9;
        // 
        // trvSubFolder
        // 
        this.trvSubFolder.AccessibleName = "trvSubFolder";
        trvSubFolder.Dock = DockStyle.Fill;
        trvSubFolder.DrawMode = TreeViewDrawMode.OwnerDrawAll;
        trvSubFolder.FullRowSelect = true;
        trvSubFolder.HideSelection = false;
        trvSubFolder.Indent = 16;
        trvSubFolder.ItemHeight = 20;
        trvSubFolder.Location = new Point(0, 25);
        trvSubFolder.Name = "trvSubFolder";
        trvSubFolder.ShowLines = false;
        trvSubFolder.ShowRootLines = false;
        trvSubFolder.Size = new Size(247, 390);
        trvSubFolder.TabIndex = 3;
        trvSubFolder.AfterCollapse += TreeView1_AfterCollapse;
        trvSubFolder.BeforeExpand += TreeView1_BeforeExpand;
        trvSubFolder.DrawNode += trvSubFolder_DrawNode;
        trvSubFolder.NodeMouseClick += TreeView1_NodeMouseClick;
        // 
        // PanelSelectFolder
        // 
        PanelSelectFolder.Controls.Add(Label2);
        PanelSelectFolder.Dock = DockStyle.Top;
        PanelSelectFolder.Location = new Point(0, 0);
        PanelSelectFolder.Name = "PanelSelectFolder";
        PanelSelectFolder.Size = new Size(247, 25);
        PanelSelectFolder.TabIndex = 4;
        // 
        // ListView1
        // 
        this.ListView1.AccessibleName = "ListView1";
        ListView1.CheckBoxes = true;
        ListView1.Dock = DockStyle.Fill;
        ListView1.FullRowSelect = true;
        ListView1.Location = new Point(0, 25);
        ListView1.Name = "ListView1";
        ListView1.Size = new Size(289, 315);
        ListView1.TabIndex = 9;
        ListView1.UseCompatibleStateImageBehavior = false;
        ListView1.View = View.Details;
        ListView1.ColumnClick += ListView1_ColumnClick;
        ListView1.ItemChecked += ListView1_ItemChecked;
        // 
        // PanelSelectCat
        // 
        PanelSelectCat.Controls.Add(cbIncludeSubFolders);
        PanelSelectCat.Controls.Add(_butSelectAll);
        PanelSelectCat.Controls.Add(_butEditCategory);
        PanelSelectCat.Controls.Add(cmbCategory);
        PanelSelectCat.Controls.Add(lblDocCategory);
        PanelSelectCat.Dock = DockStyle.Bottom;
        PanelSelectCat.Location = new Point(0, 340);
        PanelSelectCat.Name = "PanelSelectCat";
        PanelSelectCat.Size = new Size(289, 75);
        PanelSelectCat.TabIndex = 16;
        // 
        // cbIncludeSubFolders
        // 
        this.cbIncludeSubFolders.AccessibleName = "cbIncludeSubFolders";
        this.cbIncludeSubFolders.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        cbIncludeSubFolders.AutoEllipsis = true;
        cbIncludeSubFolders.Location = new Point(7, 8);
        cbIncludeSubFolders.Name = "cbIncludeSubFolders";
        cbIncludeSubFolders.Size = new Size(160, 17);
        cbIncludeSubFolders.TabIndex = 11;
        cbIncludeSubFolders.Text = "List files in subfolders";
        cbIncludeSubFolders.UseVisualStyleBackColor = true;
        cbIncludeSubFolders.CheckedChanged += cbIncludeSubFolders_CheckedChanged;
        // 
        // _butSelectAll
        // 
        this._butSelectAll.AccessibleName = "butSelectAll";
        this._butSelectAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        _butSelectAll.BackColor = System.Drawing.SystemColors.Control;
        _butSelectAll.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        _butSelectAll.ForeColor = System.Drawing.SystemColors.ControlText;
        _butSelectAll.Location = new Point(210, 8);
        _butSelectAll.Name = "_butSelectAll";
        _butSelectAll.RightToLeft = RightToLeft.No;
        _butSelectAll.Size = new Size(75, 25);
        _butSelectAll.TabIndex = 12;
        _butSelectAll.Tag = "1";
        _butSelectAll.Text = "Select All";
        _butSelectAll.UseVisualStyleBackColor = true;
        // 
        // _butEditCategory
        // 
        this._butEditCategory.AccessibleName = "butEditCategory";
        this._butEditCategory.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        _butEditCategory.BackColor = System.Drawing.SystemColors.Control;
        _butEditCategory.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        _butEditCategory.ForeColor = System.Drawing.SystemColors.ControlText;
        _butEditCategory.Location = new Point(260, 45);
        _butEditCategory.Name = "_butEditCategory";
        _butEditCategory.RightToLeft = RightToLeft.No;
        _butEditCategory.Size = new Size(25, 25);
        _butEditCategory.TabIndex = 14;
        _butEditCategory.Text = "...";
        ToolTip1.SetToolTip(this._butEditCategory, "Edit document category");
        _butEditCategory.UseVisualStyleBackColor = true;
        // 
        // cmbCategory
        // 
        this.cmbCategory.AccessibleName = "cmbCategory";
        this.cmbCategory.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        cmbCategory.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbCategory.Enabled = false;
        cmbCategory.FormattingEnabled = true;
        cmbCategory.Location = new Point(7, 47);
        cmbCategory.Name = "cmbCategory";
        cmbCategory.Size = new Size(246, 23);
        cmbCategory.Sorted = true;
        cmbCategory.TabIndex = 13;
        // 
        // lblDocCategory
        // 
        this.lblDocCategory.AccessibleName = "lblDocCategory";
        this.lblDocCategory.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        lblDocCategory.AutoSize = true;
        lblDocCategory.Enabled = false;
        lblDocCategory.Location = new Point(4, 28);
        lblDocCategory.Name = "lblDocCategory";
        lblDocCategory.Size = new Size(112, 15);
        lblDocCategory.TabIndex = 10;
        lblDocCategory.Text = "Document category";
        // 
        // PanelSelectDocs
        // 
        PanelSelectDocs.Controls.Add(Label3);
        PanelSelectDocs.Dock = DockStyle.Top;
        PanelSelectDocs.Location = new Point(0, 0);
        PanelSelectDocs.Name = "PanelSelectDocs";
        PanelSelectDocs.Size = new Size(289, 25);
        PanelSelectDocs.TabIndex = 15;
        // 
        // PanelRootFolder
        // 
        PanelRootFolder.Controls.Add(TxtPath);
        PanelRootFolder.Controls.Add(ButBrowse);
        PanelRootFolder.Controls.Add(Label1);
        PanelRootFolder.Dock = DockStyle.Top;
        PanelRootFolder.Location = new Point(3, 19);
        PanelRootFolder.Name = "PanelRootFolder";
        PanelRootFolder.Size = new Size(541, 50);
        PanelRootFolder.TabIndex = 10;
        // 
        // _butWebEditCategory
        // 
        this._butWebEditCategory.BackColor = System.Drawing.SystemColors.Control;
        _butWebEditCategory.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        _butWebEditCategory.ForeColor = System.Drawing.SystemColors.ControlText;
        _butWebEditCategory.Location = new Point(237, 71);
        _butWebEditCategory.Name = "_butWebEditCategory";
        _butWebEditCategory.RightToLeft = RightToLeft.No;
        _butWebEditCategory.Size = new Size(25, 25);
        _butWebEditCategory.TabIndex = 10;
        _butWebEditCategory.Text = "...";
        ToolTip1.SetToolTip(this._butWebEditCategory, "Edit document category");
        _butWebEditCategory.UseVisualStyleBackColor = true;
        // 
        // SplitContainerTOP
        // 
        this.SplitContainerTOP.AccessibleName = "SplitContainer1";
        SplitContainerTOP.Dock = DockStyle.Fill;
        SplitContainerTOP.FixedPanel = FixedPanel.Panel1;
        SplitContainerTOP.Location = new Point(0, 44);
        SplitContainerTOP.Name = "SplitContainerTOP";
        SplitContainerTOP.Orientation = Orientation.Horizontal;
        // 
        // SplitContainerTOP.Panel1
        // 
        SplitContainerTOP.Panel1.Controls.Add(GroupBox1);
        // 
        // SplitContainerTOP.Panel2
        // 
        SplitContainerTOP.Panel2.Controls.Add(GroupBox2);
        SplitContainerTOP.Panel2Collapsed = true;
        SplitContainerTOP.Size = new Size(547, 478);
        SplitContainerTOP.SplitterDistance = 410;
        SplitContainerTOP.TabIndex = 3;
        // 
        // GroupBox2
        // 
        GroupBox2.Controls.Add(AddWebDoc);
        GroupBox2.Controls.Add(url);
        GroupBox2.Controls.Add(Label4);
        GroupBox2.Controls.Add(_butWebEditCategory);
        GroupBox2.Controls.Add(cmbWebCategory);
        GroupBox2.Controls.Add(Label5);
        GroupBox2.Dock = DockStyle.Fill;
        GroupBox2.Location = new Point(0, 0);
        GroupBox2.Name = "GroupBox2";
        GroupBox2.Size = new Size(547, 64);
        GroupBox2.TabIndex = 12;
        GroupBox2.TabStop = false;
        // 
        // AddWebDoc
        // 
        this.AddWebDoc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        AddWebDoc.DialogResult = DialogResult.OK;
        AddWebDoc.Enabled = false;
        AddWebDoc.Location = new Point(420, 71);
        AddWebDoc.Name = "AddWebDoc";
        AddWebDoc.Size = new Size(115, 25);
        AddWebDoc.TabIndex = 11;
        AddWebDoc.Text = "Add Document";
        AddWebDoc.UseVisualStyleBackColor = true;
        AddWebDoc.Click += AddWebDoc_Click;
        // 
        // url
        // 
        this.url.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        url.Location = new Point(8, 28);
        url.Name = "url";
        url.Size = new Size(527, 23);
        url.TabIndex = 2;
        url.TextChanged += url_TextChanged;
        // 
        // Label4
        // 
        Label4.AutoSize = true;
        Label4.Location = new Point(6, 12);
        Label4.Name = "Label4";
        Label4.Size = new Size(49, 15);
        Label4.TabIndex = 3;
        Label4.Text = "Address";
        // 
        // cmbWebCategory
        // 
        cmbWebCategory.DropDownStyle = ComboBoxStyle.DropDownList;
        cmbWebCategory.FormattingEnabled = true;
        cmbWebCategory.Location = new Point(8, 74);
        cmbWebCategory.Name = "cmbWebCategory";
        cmbWebCategory.Size = new Size(223, 23);
        cmbWebCategory.Sorted = true;
        cmbWebCategory.TabIndex = 9;
        // 
        // Label5
        // 
        Label5.AutoSize = true;
        Label5.Location = new Point(5, 56);
        Label5.Name = "Label5";
        Label5.Size = new Size(112, 15);
        Label5.TabIndex = 8;
        Label5.Text = "Document category";
        // 
        // DocumentOnLAN
        // 
        this.DocumentOnLAN.AccessibleName = "DocumentOnLAN";
        DocumentOnLAN.AutoSize = true;
        DocumentOnLAN.Location = new Point(6, 3);
        DocumentOnLAN.Name = "DocumentOnLAN";
        DocumentOnLAN.Size = new Size(124, 19);
        DocumentOnLAN.TabIndex = 4;
        DocumentOnLAN.Text = "Document on LAN";
        DocumentOnLAN.UseVisualStyleBackColor = true;
        DocumentOnLAN.CheckedChanged += DocumentOnLAN_CheckedChanged;
        // 
        // WebDocument
        // 
        this.WebDocument.AccessibleName = "WebDocument";
        WebDocument.AutoSize = true;
        WebDocument.Location = new Point(6, 23);
        WebDocument.Name = "WebDocument";
        WebDocument.Size = new Size(123, 19);
        WebDocument.TabIndex = 4;
        WebDocument.Text = "Document on web";
        WebDocument.UseVisualStyleBackColor = true;
        WebDocument.CheckedChanged += WebDocument_CheckedChanged;
        // 
        // PanelTOP
        // 
        PanelTOP.Controls.Add(DocumentOnLAN);
        PanelTOP.Controls.Add(WebDocument);
        PanelTOP.Dock = DockStyle.Top;
        PanelTOP.Location = new Point(0, 0);
        PanelTOP.Name = "PanelTOP";
        PanelTOP.Size = new Size(547, 44);
        PanelTOP.TabIndex = 5;
        // 
        // PanelBOTTOM
        // 
        PanelBOTTOM.Controls.Add(butCancel);
        PanelBOTTOM.Controls.Add(ButOK);
        PanelBOTTOM.Dock = DockStyle.Bottom;
        PanelBOTTOM.Location = new Point(0, 522);
        PanelBOTTOM.Name = "PanelBOTTOM";
        PanelBOTTOM.Size = new Size(547, 41);
        PanelBOTTOM.TabIndex = 6;
        // 
        // fAddDocuments
        // 
        AcceptButton = ButOK;
        AccessibleName = "fAddDocuments";
        AutoScaleDimensions = new SizeF(96f, 96f);
        AutoScaleMode = AutoScaleMode.Dpi;
        CancelButton = butCancel;
        ClientSize = new Size(547, 563);
        Controls.Add(SplitContainerTOP);
        Controls.Add(PanelBOTTOM);
        Controls.Add(PanelTOP);
        MaximizeBox = false;
        MinimizeBox = false;
        MinimumSize = new Size(562, 601);
        Name = "fAddDocuments";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Add New Document";
        Load += FAddDocs_Load;
        Shown += fromManageDocuments_Shown;
        GroupBox1.ResumeLayout(false);
        SplitContainerDocument.Panel1.ResumeLayout(false);
        SplitContainerDocument.Panel2.ResumeLayout(false);
        ((ISupportInitialize)SplitContainerDocument).EndInit();
        SplitContainerDocument.ResumeLayout(false);
        PanelSelectFolder.ResumeLayout(false);
        PanelSelectFolder.PerformLayout();
        PanelSelectCat.ResumeLayout(false);
        PanelSelectCat.PerformLayout();
        PanelSelectDocs.ResumeLayout(false);
        PanelSelectDocs.PerformLayout();
        PanelRootFolder.ResumeLayout(false);
        PanelRootFolder.PerformLayout();
        SplitContainerTOP.Panel1.ResumeLayout(false);
        SplitContainerTOP.Panel2.ResumeLayout(false);
        ((ISupportInitialize)SplitContainerTOP).EndInit();
        SplitContainerTOP.ResumeLayout(false);
        GroupBox2.ResumeLayout(false);
        GroupBox2.PerformLayout();
        PanelTOP.ResumeLayout(false);
        PanelTOP.PerformLayout();
        PanelBOTTOM.ResumeLayout(false);
        ResumeLayout(false);
    }
}
