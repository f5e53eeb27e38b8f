/*
 * Builds the control tree of the connection-line editor dialog and wires its events to the
 * handlers of this form. InitializeComponent creates every control and suspends layout. It then
 * fills in each control's localized text, sizes and tooltips from the form's resources and nests
 * it into its split container or panel. It resumes layout last. The constructor must call
 * InitializeComponent before touching any control, because every field below stays null until
 * then.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using HyDrawColorPicker;
using Microsoft.VisualBasic.CompilerServices;

namespace FenroVel
{
    public partial class DefineConnectionLines : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns ImageList1 and ToolTip1, which are created with it, so Dispose releases them
        /// together.
        /// </summary>
        private global::System.ComponentModel.IContainer components;

        internal SplitContainer SplitContainerBasicProp;
        internal Panel Panel1DesignProp;
        internal Panel Panel2DesignProp;
        internal Button ExColButtonDesignProps;
        internal Panel Panel1BasicProp;
        internal Label LabelLibraryName;
        internal Button ExColButtonBasicProp;
        internal global::System.Windows.Forms.ToolStripButton tsbNewConn;
        internal global::System.Windows.Forms.ToolStripButton tsbDeleteConn;
        internal global::System.Windows.Forms.ListBox LSConnectionLine;
        internal global::System.Windows.Forms.ToolStripButton tbsSave;
        internal global::System.Windows.Forms.TextBox TxtName;
        /// <summary>
        /// InitializeComponent names this control "_cmbLineType"; the constructor later renames it
        /// to "cmbLineType".
        /// </summary>
        private ComboBox _cmbLineType;

        /// <summary>
        /// Both accessors take the instance lock through MethodImplOptions.Synchronized. The setter
        /// only replaces the reference, so assigning a new combo box does not add it to
        /// PanelGeneralProp.
        /// </summary>
        public virtual ComboBox cmbLineType
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cmbLineType;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cmbLineType = value;
            }
        }

        private ComboBox _cmbApplication;

        /// <summary>
        /// Same pattern as cmbLineType; the constructor assigns it from _cmbApplication.
        /// </summary>
        public virtual ComboBox cmbApplication
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cmbApplication;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cmbApplication = value;
            }
        }

        internal global::System.Windows.Forms.ImageList ImageList1;
        internal global::System.Windows.Forms.ToolTip ToolTip1;
        internal global::System.Windows.Forms.SplitContainer SplitContainer1;
        internal global::System.Windows.Forms.Panel PanelLibrary;
        internal global::System.Windows.Forms.Panel Panel5;
        internal global::System.Windows.Forms.SplitContainer SplitContainer2;
        internal global::System.Windows.Forms.Label Label4;
        internal global::System.Windows.Forms.Label Label2;
        internal global::System.Windows.Forms.Label Label6;
        internal global::System.Windows.Forms.Label Label7;
        internal global::System.Windows.Forms.Panel Panel6;
        internal global::System.Windows.Forms.Panel Panel7;
        internal global::System.Windows.Forms.ToolStrip ToolStrip3;
        internal global::System.Windows.Forms.ToolStrip ToolStrip2;
        internal global::System.Windows.Forms.Panel Panel1;
        internal global::System.Windows.Forms.Panel Panel2;
        internal global::System.Windows.Forms.Panel PanelGeneralProp;
        internal global::System.Windows.Forms.Label Label3;
        internal global::System.Windows.Forms.ComboBox CmbWeight;
        internal global::System.Windows.Forms.Label Label1;
        internal global::System.Windows.Forms.Label lblLineWeight;
        internal global::System.Windows.Forms.Label Label10;
        internal ColorDialog ColorDialog1;

        /// <summary>
        /// Starts with Color.Empty and ColorIndex 0, the same pair the selection handler sets for a
        /// "BYLAYER" color.
        /// </summary>
        internal AcColorComboBox AcColorComboBox1;

        internal global::System.Windows.Forms.Label Label5;
        internal global::System.Windows.Forms.Label LblLayer;
        internal global::System.Windows.Forms.ComboBox cmbLayer;
        /// <summary>
        /// Sits directly on the form, not inside a split container; LoadConnectionColor rebuilds it
        /// as a single "Color" column with one row.
        /// </summary>
        internal global::System.Windows.Forms.DataGridView DGVConnectionsColor;
        internal global::System.Windows.Forms.SplitContainer SplitContainerDesignProp;
        /// <summary>
        /// These five boxes sit in SplitContainerDesignProp.Panel2, which the Load handler hides.
        /// </summary>
        internal global::System.Windows.Forms.CheckBox chkElectrical;
        internal global::System.Windows.Forms.CheckBox chkDrill;
        internal global::System.Windows.Forms.CheckBox chkTube;
        internal global::System.Windows.Forms.CheckBox chkHose;
        internal global::System.Windows.Forms.CheckBox chkPipe;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Releases components only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// ImageList1 image 0 is the expand icon and image 1 the collapse icon; both
        /// expand/collapse handlers index them this way. The Leave events of Panel2 and
        /// SplitContainer2.Panel2 both go to SplitContainer2_Panel2_Leave.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new global::System.ComponentModel.Container();
            var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(DefineConnectionLines));
            SplitContainerBasicProp = new SplitContainer();
            Panel1BasicProp = new Panel();
            Label4 = new Label();
            ExColButtonBasicProp = new Button();
            ImageList1 = new ImageList(components);
            SplitContainerDesignProp = new SplitContainer();
            Panel1DesignProp = new Panel();
            Label2 = new Label();
            Panel2DesignProp = new Panel();
            ExColButtonDesignProps = new Button();
            chkElectrical = new CheckBox();
            chkDrill = new CheckBox();
            chkTube = new CheckBox();
            chkHose = new CheckBox();
            chkPipe = new CheckBox();
            SplitContainer1 = new SplitContainer();
            PanelLibrary = new Panel();
            LabelLibraryName = new Label();
            Panel5 = new Panel();
            SplitContainer2 = new SplitContainer();
            LSConnectionLine = new ListBox();
            Panel1 = new Panel();
            ToolStrip3 = new ToolStrip();
            tsbNewConn = new ToolStripButton();
            tsbDeleteConn = new ToolStripButton();
            Label6 = new Label();
            Panel2 = new Panel();
            PanelGeneralProp = new Panel();
            cmbLayer = new ComboBox();
            Label3 = new Label();
            CmbWeight = new ComboBox();
            TxtName = new TextBox();
            _cmbLineType = new ComboBox();
            Label10 = new Label();
            AcColorComboBox1 = new AcColorComboBox();
            Label1 = new Label();
            Label5 = new Label();
            LblLayer = new Label();
            _cmbApplication = new ComboBox();
            lblLineWeight = new Label();
            Panel6 = new Panel();
            Label7 = new Label();
            ToolStrip2 = new ToolStrip();
            tbsSave = new ToolStripButton();
            Panel7 = new Panel();
            ToolTip1 = new ToolTip(components);
            DGVConnectionsColor = new DataGridView();
            ColorDialog1 = new ColorDialog();
            ((global::System.ComponentModel.ISupportInitialize)SplitContainerBasicProp).BeginInit();
            SplitContainerBasicProp.Panel1.SuspendLayout();
            SplitContainerBasicProp.SuspendLayout();
            Panel1BasicProp.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)SplitContainerDesignProp).BeginInit();
            SplitContainerDesignProp.Panel1.SuspendLayout();
            SplitContainerDesignProp.Panel2.SuspendLayout();
            SplitContainerDesignProp.SuspendLayout();
            Panel1DesignProp.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)SplitContainer1).BeginInit();
            SplitContainer1.Panel1.SuspendLayout();
            SplitContainer1.Panel2.SuspendLayout();
            SplitContainer1.SuspendLayout();
            PanelLibrary.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)SplitContainer2).BeginInit();
            SplitContainer2.Panel1.SuspendLayout();
            SplitContainer2.Panel2.SuspendLayout();
            SplitContainer2.SuspendLayout();
            Panel1.SuspendLayout();
            ToolStrip3.SuspendLayout();
            PanelGeneralProp.SuspendLayout();
            Panel6.SuspendLayout();
            ToolStrip2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)DGVConnectionsColor).BeginInit();
            SuspendLayout();
            // 
            // SplitContainerBasicProp
            // 
            resources.ApplyResources(SplitContainerBasicProp, "SplitContainerBasicProp");
            SplitContainerBasicProp.BackColor = SystemColors.InactiveBorder;
            SplitContainerBasicProp.FixedPanel = FixedPanel.Panel2;
            SplitContainerBasicProp.Name = "SplitContainerBasicProp";
            resources.ApplyResources(SplitContainerBasicProp.Panel1, "SplitContainerBasicProp.Panel1");
            SplitContainerBasicProp.Panel1.BackColor = SystemColors.InactiveBorder;
            SplitContainerBasicProp.Panel1.Controls.Add(Panel1BasicProp);
            SplitContainerBasicProp.Panel1.Controls.Add(ExColButtonBasicProp);
            ToolTip1.SetToolTip(SplitContainerBasicProp.Panel1, resources.GetString("SplitContainerBasicProp.Panel1.ToolTip"));
            SplitContainerBasicProp.Panel1Collapsed = true;
            resources.ApplyResources(SplitContainerBasicProp.Panel2, "SplitContainerBasicProp.Panel2");
            SplitContainerBasicProp.Panel2.BackColor = SystemColors.ButtonFace;
            ToolTip1.SetToolTip(SplitContainerBasicProp.Panel2, resources.GetString("SplitContainerBasicProp.Panel2.ToolTip"));
            SplitContainerBasicProp.Tag = "";
            ToolTip1.SetToolTip(SplitContainerBasicProp, resources.GetString("SplitContainerBasicProp.ToolTip"));
            // 
            // Panel1BasicProp
            // 
            resources.ApplyResources(Panel1BasicProp, "Panel1BasicProp");
            Panel1BasicProp.Controls.Add(Label4);
            Panel1BasicProp.Name = "Panel1BasicProp";
            ToolTip1.SetToolTip(Panel1BasicProp, resources.GetString("Panel1BasicProp.ToolTip"));
            Panel1BasicProp.DoubleClick += new EventHandler(ExpandORCollapseBasicProp);
            // 
            // Label4
            // 
            resources.ApplyResources(Label4, "Label4");
            Label4.Name = "Label4";
            ToolTip1.SetToolTip(Label4, resources.GetString("Label4.ToolTip"));
            // 
            // ExColButtonBasicProp
            // 
            resources.ApplyResources(ExColButtonBasicProp, "ExColButtonBasicProp");
            ExColButtonBasicProp.FlatAppearance.BorderSize = 0;
            ExColButtonBasicProp.FlatAppearance.MouseDownBackColor = SystemColors.InactiveBorder;
            ExColButtonBasicProp.FlatAppearance.MouseOverBackColor = SystemColors.InactiveBorder;
            ExColButtonBasicProp.ImageList = ImageList1;
            ExColButtonBasicProp.Name = "ExColButtonBasicProp";
            ToolTip1.SetToolTip(ExColButtonBasicProp, resources.GetString("ExColButtonBasicProp.ToolTip"));
            ExColButtonBasicProp.UseVisualStyleBackColor = true;
            ExColButtonBasicProp.Click += new EventHandler(ExpandORCollapseBasicProp);
            // 
            // ImageList1
            // 
            ImageList1.ColorDepth = ColorDepth.Depth32Bit;
            ImageList1.Images.AddRange(new Image[] { My.Resources.Resources.Expand, My.Resources.Resources.collapse_16 });
            ImageList1.TransparentColor = Color.Transparent;
            ImageList1.Images.SetKeyName(0, "ExpandN.ico");
            ImageList1.Images.SetKeyName(1, "ColapseN.ico");
            // 
            // SplitContainerDesignProp
            // 
            resources.ApplyResources(SplitContainerDesignProp, "SplitContainerDesignProp");
            SplitContainerDesignProp.BackColor = SystemColors.InactiveBorder;
            SplitContainerDesignProp.FixedPanel = FixedPanel.Panel1;
            SplitContainerDesignProp.Name = "SplitContainerDesignProp";
            resources.ApplyResources(SplitContainerDesignProp.Panel1, "SplitContainerDesignProp.Panel1");
            SplitContainerDesignProp.Panel1.BackColor = SystemColors.InactiveBorder;
            SplitContainerDesignProp.Panel1.Controls.Add(Panel1DesignProp);
            SplitContainerDesignProp.Panel1.Controls.Add(Panel2DesignProp);
            SplitContainerDesignProp.Panel1.Controls.Add(ExColButtonDesignProps);
            ToolTip1.SetToolTip(SplitContainerDesignProp.Panel1, resources.GetString("SplitContainerDesignProp.Panel1.ToolTip"));
            resources.ApplyResources(SplitContainerDesignProp.Panel2, "SplitContainerDesignProp.Panel2");
            SplitContainerDesignProp.Panel2.BackColor = SystemColors.ButtonFace;
            SplitContainerDesignProp.Panel2.Controls.Add(chkElectrical);
            SplitContainerDesignProp.Panel2.Controls.Add(chkDrill);
            SplitContainerDesignProp.Panel2.Controls.Add(chkTube);
            SplitContainerDesignProp.Panel2.Controls.Add(chkHose);
            SplitContainerDesignProp.Panel2.Controls.Add(chkPipe);
            ToolTip1.SetToolTip(SplitContainerDesignProp.Panel2, resources.GetString("SplitContainerDesignProp.Panel2.ToolTip"));
            ToolTip1.SetToolTip(SplitContainerDesignProp, resources.GetString("SplitContainerDesignProp.ToolTip"));
            // 
            // Panel1DesignProp
            // 
            resources.ApplyResources(Panel1DesignProp, "Panel1DesignProp");
            Panel1DesignProp.Controls.Add(Label2);
            Panel1DesignProp.Name = "Panel1DesignProp";
            ToolTip1.SetToolTip(Panel1DesignProp, resources.GetString("Panel1DesignProp.ToolTip"));
            // 
            // Label2
            // 
            resources.ApplyResources(Label2, "Label2");
            Label2.Name = "Label2";
            ToolTip1.SetToolTip(Label2, resources.GetString("Label2.ToolTip"));
            // 
            // Panel2DesignProp
            // 
            resources.ApplyResources(Panel2DesignProp, "Panel2DesignProp");
            Panel2DesignProp.Name = "Panel2DesignProp";
            ToolTip1.SetToolTip(Panel2DesignProp, resources.GetString("Panel2DesignProp.ToolTip"));
            // 
            // ExColButtonDesignProps
            // 
            resources.ApplyResources(ExColButtonDesignProps, "ExColButtonDesignProps");
            ExColButtonDesignProps.FlatAppearance.BorderSize = 0;
            ExColButtonDesignProps.FlatAppearance.MouseDownBackColor = SystemColors.InactiveBorder;
            ExColButtonDesignProps.FlatAppearance.MouseOverBackColor = SystemColors.InactiveBorder;
            ExColButtonDesignProps.ImageList = ImageList1;
            ExColButtonDesignProps.Name = "ExColButtonDesignProps";
            ToolTip1.SetToolTip(ExColButtonDesignProps, resources.GetString("ExColButtonDesignProps.ToolTip"));
            ExColButtonDesignProps.UseVisualStyleBackColor = true;
            ExColButtonDesignProps.Click += new EventHandler(ExColButtonDesignProps_Click);
            // 
            // chkElectrical
            // 
            resources.ApplyResources(chkElectrical, "chkElectrical");
            chkElectrical.Name = "chkElectrical";
            ToolTip1.SetToolTip(chkElectrical, resources.GetString("chkElectrical.ToolTip"));
            chkElectrical.UseVisualStyleBackColor = true;
            // 
            // chkDrill
            // 
            resources.ApplyResources(chkDrill, "chkDrill");
            chkDrill.Name = "chkDrill";
            ToolTip1.SetToolTip(chkDrill, resources.GetString("chkDrill.ToolTip"));
            chkDrill.UseVisualStyleBackColor = true;
            // 
            // chkTube
            // 
            resources.ApplyResources(chkTube, "chkTube");
            chkTube.Name = "chkTube";
            ToolTip1.SetToolTip(chkTube, resources.GetString("chkTube.ToolTip"));
            chkTube.UseVisualStyleBackColor = true;
            // 
            // chkHose
            // 
            resources.ApplyResources(chkHose, "chkHose");
            chkHose.Name = "chkHose";
            ToolTip1.SetToolTip(chkHose, resources.GetString("chkHose.ToolTip"));
            chkHose.UseVisualStyleBackColor = true;
            // 
            // chkPipe
            // 
            resources.ApplyResources(chkPipe, "chkPipe");
            chkPipe.Name = "chkPipe";
            ToolTip1.SetToolTip(chkPipe, resources.GetString("chkPipe.ToolTip"));
            chkPipe.UseVisualStyleBackColor = true;
            // 
            // SplitContainer1
            // 
            resources.ApplyResources(SplitContainer1, "SplitContainer1");
            SplitContainer1.BorderStyle = BorderStyle.FixedSingle;
            SplitContainer1.FixedPanel = FixedPanel.Panel1;
            SplitContainer1.Name = "SplitContainer1";
            resources.ApplyResources(SplitContainer1.Panel1, "SplitContainer1.Panel1");
            SplitContainer1.Panel1.BackColor = SystemColors.Window;
            SplitContainer1.Panel1.Controls.Add(PanelLibrary);
            ToolTip1.SetToolTip(SplitContainer1.Panel1, resources.GetString("SplitContainer1.Panel1.ToolTip"));
            SplitContainer1.Panel1Collapsed = true;
            resources.ApplyResources(SplitContainer1.Panel2, "SplitContainer1.Panel2");
            SplitContainer1.Panel2.Controls.Add(SplitContainer2);
            ToolTip1.SetToolTip(SplitContainer1.Panel2, resources.GetString("SplitContainer1.Panel2.ToolTip"));
            ToolTip1.SetToolTip(SplitContainer1, resources.GetString("SplitContainer1.ToolTip"));
            // 
            // PanelLibrary
            // 
            resources.ApplyResources(PanelLibrary, "PanelLibrary");
            PanelLibrary.BackColor = SystemColors.Control;
            PanelLibrary.Controls.Add(LabelLibraryName);
            PanelLibrary.Controls.Add(Panel5);
            PanelLibrary.Name = "PanelLibrary";
            ToolTip1.SetToolTip(PanelLibrary, resources.GetString("PanelLibrary.ToolTip"));
            // 
            // LabelLibraryName
            // 
            resources.ApplyResources(LabelLibraryName, "LabelLibraryName");
            LabelLibraryName.ForeColor = Color.Blue;
            LabelLibraryName.Name = "LabelLibraryName";
            ToolTip1.SetToolTip(LabelLibraryName, resources.GetString("LabelLibraryName.ToolTip"));
            // 
            // Panel5
            // 
            resources.ApplyResources(Panel5, "Panel5");
            Panel5.BorderStyle = BorderStyle.FixedSingle;
            Panel5.Name = "Panel5";
            ToolTip1.SetToolTip(Panel5, resources.GetString("Panel5.ToolTip"));
            // 
            // SplitContainer2
            // 
            resources.ApplyResources(SplitContainer2, "SplitContainer2");
            SplitContainer2.BorderStyle = BorderStyle.FixedSingle;
            SplitContainer2.FixedPanel = FixedPanel.Panel2;
            SplitContainer2.Name = "SplitContainer2";
            resources.ApplyResources(SplitContainer2.Panel1, "SplitContainer2.Panel1");
            SplitContainer2.Panel1.BackColor = SystemColors.Window;
            SplitContainer2.Panel1.Controls.Add(LSConnectionLine);
            SplitContainer2.Panel1.Controls.Add(Panel1);
            ToolTip1.SetToolTip(SplitContainer2.Panel1, resources.GetString("SplitContainer2.Panel1.ToolTip"));
            resources.ApplyResources(SplitContainer2.Panel2, "SplitContainer2.Panel2");
            SplitContainer2.Panel2.Controls.Add(PanelGeneralProp);
            SplitContainer2.Panel2.Controls.Add(SplitContainerDesignProp);
            SplitContainer2.Panel2.Controls.Add(SplitContainerBasicProp);
            SplitContainer2.Panel2.Controls.Add(Panel6);
            ToolTip1.SetToolTip(SplitContainer2.Panel2, resources.GetString("SplitContainer2.Panel2.ToolTip"));
            SplitContainer2.Panel2.Leave += new EventHandler(SplitContainer2_Panel2_Leave);
            ToolTip1.SetToolTip(SplitContainer2, resources.GetString("SplitContainer2.ToolTip"));
            // 
            // LSConnectionLine
            // 
            resources.ApplyResources(LSConnectionLine, "LSConnectionLine");
            LSConnectionLine.FormattingEnabled = true;
            LSConnectionLine.Name = "LSConnectionLine";
            ToolTip1.SetToolTip(LSConnectionLine, resources.GetString("LSConnectionLine.ToolTip"));
            LSConnectionLine.SelectedIndexChanged += new EventHandler(LSConnectionLine_SelectedIndexChanged);
            // 
            // Panel1
            // 
            resources.ApplyResources(Panel1, "Panel1");
            Panel1.BackColor = SystemColors.InactiveBorder;
            Panel1.Controls.Add(ToolStrip3);
            Panel1.Controls.Add(Label6);
            Panel1.Controls.Add(Panel2);
            Panel1.Name = "Panel1";
            ToolTip1.SetToolTip(Panel1, resources.GetString("Panel1.ToolTip"));
            // 
            // ToolStrip3
            // 
            resources.ApplyResources(ToolStrip3, "ToolStrip3");
            ToolStrip3.Items.AddRange(new ToolStripItem[] { tsbNewConn, tsbDeleteConn });
            ToolStrip3.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            ToolStrip3.Name = "ToolStrip3";
            ToolStrip3.RenderMode = ToolStripRenderMode.System;
            ToolTip1.SetToolTip(ToolStrip3, resources.GetString("ToolStrip3.ToolTip"));
            // 
            // tsbNewConn
            // 
            resources.ApplyResources(tsbNewConn, "tsbNewConn");
            tsbNewConn.Margin = new Padding(0, 1, -2, 2);
            tsbNewConn.Name = "tsbNewConn";
            tsbNewConn.Click += new EventHandler(tsbNewConn_Click);
            // 
            // tsbDeleteConn
            // 
            resources.ApplyResources(tsbDeleteConn, "tsbDeleteConn");
            tsbDeleteConn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbDeleteConn.Name = "tsbDeleteConn";
            tsbDeleteConn.Click += new EventHandler(tsbDeleteConn_Click);
            // 
            // Label6
            // 
            resources.ApplyResources(Label6, "Label6");
            Label6.ForeColor = Color.Blue;
            Label6.Name = "Label6";
            ToolTip1.SetToolTip(Label6, resources.GetString("Label6.ToolTip"));
            // 
            // Panel2
            // 
            resources.ApplyResources(Panel2, "Panel2");
            Panel2.BackColor = SystemColors.ButtonFace;
            Panel2.BorderStyle = BorderStyle.FixedSingle;
            Panel2.Name = "Panel2";
            ToolTip1.SetToolTip(Panel2, resources.GetString("Panel2.ToolTip"));
            Panel2.Leave += new EventHandler(SplitContainer2_Panel2_Leave);
            // 
            // PanelGeneralProp
            // 
            resources.ApplyResources(PanelGeneralProp, "PanelGeneralProp");
            PanelGeneralProp.Controls.Add(cmbLayer);
            PanelGeneralProp.Controls.Add(Label3);
            PanelGeneralProp.Controls.Add(CmbWeight);
            PanelGeneralProp.Controls.Add(TxtName);
            PanelGeneralProp.Controls.Add(_cmbLineType);
            PanelGeneralProp.Controls.Add(Label10);
            PanelGeneralProp.Controls.Add(AcColorComboBox1);
            PanelGeneralProp.Controls.Add(Label1);
            PanelGeneralProp.Controls.Add(Label5);
            PanelGeneralProp.Controls.Add(LblLayer);
            PanelGeneralProp.Controls.Add(_cmbApplication);
            PanelGeneralProp.Controls.Add(lblLineWeight);
            PanelGeneralProp.Name = "PanelGeneralProp";
            ToolTip1.SetToolTip(PanelGeneralProp, resources.GetString("PanelGeneralProp.ToolTip"));
            PanelGeneralProp.Paint += new PaintEventHandler(PanelGeneralProp_Paint);
            // 
            // cmbLayer
            // 
            resources.ApplyResources(cmbLayer, "cmbLayer");
            cmbLayer.DropDownWidth = 165;
            cmbLayer.FormattingEnabled = true;
            cmbLayer.Name = "cmbLayer";
            ToolTip1.SetToolTip(cmbLayer, resources.GetString("cmbLayer.ToolTip"));
            // 
            // Label3
            // 
            resources.ApplyResources(Label3, "Label3");
            Label3.Name = "Label3";
            ToolTip1.SetToolTip(Label3, resources.GetString("Label3.ToolTip"));
            // 
            // CmbWeight
            // 
            resources.ApplyResources(CmbWeight, "CmbWeight");
            CmbWeight.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbWeight.FormattingEnabled = true;
            CmbWeight.Name = "CmbWeight";
            ToolTip1.SetToolTip(CmbWeight, resources.GetString("CmbWeight.ToolTip"));
            // 
            // TxtName
            // 
            resources.ApplyResources(TxtName, "TxtName");
            TxtName.Name = "TxtName";
            ToolTip1.SetToolTip(TxtName, resources.GetString("TxtName.ToolTip"));
            TxtName.TextChanged += new EventHandler(TxtEditText_TextChanged);
            // 
            // _cmbLineType
            // 
            resources.ApplyResources(_cmbLineType, "_cmbLineType");
            _cmbLineType.BackColor = SystemColors.Window;
            _cmbLineType.ForeColor = SystemColors.WindowText;
            _cmbLineType.Name = "_cmbLineType";
            ToolTip1.SetToolTip(_cmbLineType, resources.GetString("_cmbLineType.ToolTip"));
            // 
            // Label10
            // 
            resources.ApplyResources(Label10, "Label10");
            Label10.Name = "Label10";
            ToolTip1.SetToolTip(Label10, resources.GetString("Label10.ToolTip"));
            // 
            // AcColorComboBox1
            // 
            resources.ApplyResources(AcColorComboBox1, "AcColorComboBox1");
            AcColorComboBox1.Color = Color.Empty;
            AcColorComboBox1.ColorIndex = 0;
            AcColorComboBox1.DrawMode = DrawMode.OwnerDrawFixed;
            AcColorComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            AcColorComboBox1.FormattingEnabled = true;
            AcColorComboBox1.Items.AddRange(new object[] { resources.GetString("AcColorComboBox1.Items") });
            AcColorComboBox1.Name = "AcColorComboBox1";
            ToolTip1.SetToolTip(AcColorComboBox1, resources.GetString("AcColorComboBox1.ToolTip"));
            // 
            // Label1
            // 
            resources.ApplyResources(Label1, "Label1");
            Label1.Name = "Label1";
            ToolTip1.SetToolTip(Label1, resources.GetString("Label1.ToolTip"));
            // 
            // Label5
            // 
            resources.ApplyResources(Label5, "Label5");
            Label5.Name = "Label5";
            ToolTip1.SetToolTip(Label5, resources.GetString("Label5.ToolTip"));
            // 
            // LblLayer
            // 
            resources.ApplyResources(LblLayer, "LblLayer");
            LblLayer.Name = "LblLayer";
            ToolTip1.SetToolTip(LblLayer, resources.GetString("LblLayer.ToolTip"));
            // 
            // _cmbApplication
            // 
            resources.ApplyResources(_cmbApplication, "_cmbApplication");
            _cmbApplication.BackColor = SystemColors.Window;
            _cmbApplication.DropDownStyle = ComboBoxStyle.DropDownList;
            _cmbApplication.ForeColor = SystemColors.WindowText;
            _cmbApplication.Name = "_cmbApplication";
            ToolTip1.SetToolTip(_cmbApplication, resources.GetString("_cmbApplication.ToolTip"));
            // 
            // lblLineWeight
            // 
            resources.ApplyResources(lblLineWeight, "lblLineWeight");
            lblLineWeight.Name = "lblLineWeight";
            ToolTip1.SetToolTip(lblLineWeight, resources.GetString("lblLineWeight.ToolTip"));
            // 
            // Panel6
            // 
            resources.ApplyResources(Panel6, "Panel6");
            Panel6.BackColor = SystemColors.Control;
            Panel6.Controls.Add(Label7);
            Panel6.Controls.Add(ToolStrip2);
            Panel6.Controls.Add(Panel7);
            Panel6.Name = "Panel6";
            ToolTip1.SetToolTip(Panel6, resources.GetString("Panel6.ToolTip"));
            // 
            // Label7
            // 
            resources.ApplyResources(Label7, "Label7");
            Label7.ForeColor = Color.Blue;
            Label7.Name = "Label7";
            ToolTip1.SetToolTip(Label7, resources.GetString("Label7.ToolTip"));
            // 
            // ToolStrip2
            // 
            resources.ApplyResources(ToolStrip2, "ToolStrip2");
            ToolStrip2.Items.AddRange(new ToolStripItem[] { tbsSave });
            ToolStrip2.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            ToolStrip2.Name = "ToolStrip2";
            ToolStrip2.RenderMode = ToolStripRenderMode.System;
            ToolTip1.SetToolTip(ToolStrip2, resources.GetString("ToolStrip2.ToolTip"));
            // 
            // tbsSave
            // 
            resources.ApplyResources(tbsSave, "tbsSave");
            tbsSave.Name = "tbsSave";
            tbsSave.Click += new EventHandler(tbsSave_Click);
            // 
            // Panel7
            // 
            resources.ApplyResources(Panel7, "Panel7");
            Panel7.BorderStyle = BorderStyle.FixedSingle;
            Panel7.Name = "Panel7";
            ToolTip1.SetToolTip(Panel7, resources.GetString("Panel7.ToolTip"));
            // 
            // DGVConnectionsColor
            // 
            resources.ApplyResources(DGVConnectionsColor, "DGVConnectionsColor");
            DGVConnectionsColor.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGVConnectionsColor.Name = "DGVConnectionsColor";
            ToolTip1.SetToolTip(DGVConnectionsColor, resources.GetString("DGVConnectionsColor.ToolTip"));
            // 
            // DefineConnectionLines
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(DGVConnectionsColor);
            Controls.Add(SplitContainer1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DefineConnectionLines";
            ShowInTaskbar = false;
            ToolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            FormClosing += new FormClosingEventHandler(DefineConnectionTypes_FormClosing);
            FormClosed += new FormClosedEventHandler(DefineComponentTypes_FormClosed);
            Load += new EventHandler(DefineComponentTypes_Load);
            SplitContainerBasicProp.Panel1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)SplitContainerBasicProp).EndInit();
            SplitContainerBasicProp.ResumeLayout(false);
            Panel1BasicProp.ResumeLayout(false);
            Panel1BasicProp.PerformLayout();
            SplitContainerDesignProp.Panel1.ResumeLayout(false);
            SplitContainerDesignProp.Panel2.ResumeLayout(false);
            SplitContainerDesignProp.Panel2.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)SplitContainerDesignProp).EndInit();
            SplitContainerDesignProp.ResumeLayout(false);
            Panel1DesignProp.ResumeLayout(false);
            Panel1DesignProp.PerformLayout();
            SplitContainer1.Panel1.ResumeLayout(false);
            SplitContainer1.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)SplitContainer1).EndInit();
            SplitContainer1.ResumeLayout(false);
            PanelLibrary.ResumeLayout(false);
            PanelLibrary.PerformLayout();
            SplitContainer2.Panel1.ResumeLayout(false);
            SplitContainer2.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)SplitContainer2).EndInit();
            SplitContainer2.ResumeLayout(false);
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            ToolStrip3.ResumeLayout(false);
            ToolStrip3.PerformLayout();
            PanelGeneralProp.ResumeLayout(false);
            PanelGeneralProp.PerformLayout();
            Panel6.ResumeLayout(false);
            Panel6.PerformLayout();
            ToolStrip2.ResumeLayout(false);
            ToolStrip2.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)DGVConnectionsColor).EndInit();
            ResumeLayout(false);
        }
    }
}
