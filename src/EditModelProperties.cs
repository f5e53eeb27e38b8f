/*
 * Provides a WinForms user control that shows one catalog model in stacked property grids and
 * writes edits back through ComponentData and GeometryData. A caller first loads state with
 * PrepareGUIForNewModel for a blank model or ShowModelProperties for an existing model code. Both
 * recreate the data objects and the Component whose lists the grids edit. Grid button handlers
 * change those lists in place, record removed items in the deleted lists and set IsChanged, which
 * IsAnyChange reads together with initial-versus-current property values. SaveModel or
 * SaveAsNewModel then validate, write the model row, and run the recorded deletions before
 * inserting the current accessory, document and CAD links.
 */
using HyDrawSystem;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using PropertyValueChangedEventArgs = HyDrawSystem.PropertyValueChangedEventArgs;
namespace FenroVel
{
    [DesignerGenerated()]
    public class EditModelProperties : UserControl
    {
        /// <summary>
        /// Name of the component type currently applied. UpdateCompPropertiesList builds the model
        /// grid from it, and the type-change handler compares new grid values against it to decide
        /// whether a rebuild is needed.
        /// </summary>
        private string mvarComponentType;
        /// <summary>
        /// Starts at 1 until a load resolves the real application ID. The accessory picker and the
        /// component type picker receive whatever value is held when they open.
        /// </summary>
        private int mvarApplicationID = 1;
        /// <summary>
        /// Read only by PopulateTypeProps, so it must be set before a load call to decide whether a
        /// filled-in component type stays editable.
        /// </summary>
        private bool mvarAllowChangeComponentType = true;
        /// <summary>
        /// Unit system read from HyDrawGenData at each load. It picks default units for length
        /// properties and is passed to every model read and write.
        /// </summary>
        private HyDrawSystem.Utilities.EnumUnitType UnitType;
        private VestLocalization.ResManager resManager = new VestLocalization.ResManager();
        private ComponentData DataComponent;
        private HyDrawGenData dataHyDraw;
        /// <summary>
        /// Items removed in the grids since the last InitializePropGrids; the save path deletes
        /// their database links. Only InitializePropGrids, run by the constructor and Clear,
        /// recreates these lists, so loading another model does not empty them.
        /// </summary>
        private Accessories deletedAccessories;
        private LinkedDocuments deletedDocs;
        private LinkedDocuments deletedCADFiles;
        private Properties _oTypeProps;
        /// <summary>
        /// Property list of the type grid. The setter moves both event subscriptions from the old
        /// list to the new one, so only the list currently shown raises the handlers. The
        /// Synchronized attribute makes get and set lock on this instance.
        /// </summary>
        private Properties oTypeProps
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _oTypeProps;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_oTypeProps != null)
                {
                    _oTypeProps.PropertyEditValueFromMasterListInvoked -= oTypeProps_PropertyEditValueFromMasterListInvoked;
                    _oTypeProps.PropertyValueChanged -= oTypeProps_PropertyValueChanged;
                }

                _oTypeProps = value;
                if (_oTypeProps != null)
                {
                    _oTypeProps.PropertyEditValueFromMasterListInvoked += oTypeProps_PropertyEditValueFromMasterListInvoked;
                    _oTypeProps.PropertyValueChanged += oTypeProps_PropertyValueChanged;
                }
            }
        }

        private Component _mvarComponent;
        /// <summary>
        /// Component whose ModelData, Accessories and LinkedData lists the grids edit. The setter
        /// moves the master-list edit subscriptions to each new instance, in the same way as
        /// oTypeProps.
        /// </summary>
        private Component mvarComponent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _mvarComponent;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_mvarComponent != null)
                {
                    _mvarComponent.AccesryModelDataEditValueInvoked -= mvarComponent_AccesryModelDataEditValueInvoked;
                    _mvarComponent.ModelDataEditValeInvoked -= mvarComponent_ModelDataEditValueInvoked;
                }

                _mvarComponent = value;
                if (_mvarComponent != null)
                {
                    _mvarComponent.AccesryModelDataEditValueInvoked += mvarComponent_AccesryModelDataEditValueInvoked;
                    _mvarComponent.ModelDataEditValeInvoked += mvarComponent_ModelDataEditValueInvoked;
                }
            }
        }

        /// <summary>
        /// Geometry data access used for CAD file links. A load call must create it before
        /// GetLinkedCADFiles or the CAD save methods run.
        /// </summary>
        private HyDrawDataManagerForApp.GeometryData oGeometrydata;
        /// <summary>
        /// Passed inverted to the component type picker as its symbol-only flag.
        /// </summary>
        private bool mvarModelWithSymbol;
        private bool mvarIsSubSystem;
        /// <summary>
        /// Set by adds and deletes in the accessory, document and CAD file grids, and cleared at
        /// each load. IsAnyChange reports true when it is set, because those edits change no
        /// property value it compares.
        /// </summary>
        private bool IsChanged;

        private System.ComponentModel.IContainer components;
        internal Panel Panel1;
        internal Editproperties PropGridModelProperties;
        internal Editproperties PropGridAccessories;
        internal Panel Panel2;
        internal Editproperties PropGridPerformanceData;
        internal Panel PanelAccessoriesSapce;
        internal Editproperties PropGridDocuments;
        internal Panel Panel4;
        internal Editproperties PropGridCADFiles;
        internal Panel Panel5;
        internal Panel Panel6;
        internal Panel PanelTypeGridSpace;
        internal Editproperties PropGridType;

        public EditModelProperties()
        {
            // InitializeComponent has to run first because InitializePropGrids configures the
            // grids it creates. UpdateFromResourceFile then localizes the child controls, and the
            // caption goes through a local because a property cannot be passed by ref.
            InitializeComponent();
            InitializePropGrids();
            string text = this.Text;
            resManager.UpdateFromResourceFile(Controls, ref text);
            this.Text = text;
        }

        public bool AllowChangeComponentType
        {
            set
            {
                mvarAllowChangeComponentType = value;
            }
        }

        /// <summary>
        /// PrepareGUIForNewModel overwrites this from its own argument, so the setter matters for
        /// ShowModelProperties and for later component type picks.
        /// </summary>
        public bool ModelWithSymbol
        {
            set
            {
                mvarModelWithSymbol = value;
            }
        }

        /// <summary>
        /// Also overwritten by PrepareGUIForNewModel. It chooses the subsystem captions and warning
        /// text and is passed to the component type picker.
        /// </summary>
        public bool IsSubSystem
        {
            set
            {
                mvarIsSubSystem = value;
            }
        }

        /// <summary>
        /// Shows or hides the type grid together with the spacer panel under it, so that no empty
        /// gap remains.
        /// </summary>
        public bool TypeGridVisible
        {
            get
            {
                return PropGridType.Visible;
            }

            set
            {
                PropGridType.Visible = value;
                PanelTypeGridSpace.Visible = value;
            }
        }

        /// <summary>
        /// Pairs the accessories grid with its spacer panel in the same way as TypeGridVisible; the
        /// getter reads only the grid.
        /// </summary>
        public bool AccessoriesGridVisible
        {
            get
            {
                return PropGridAccessories.Visible;
            }

            set
            {
                PanelAccessoriesSapce.Visible = value;
                PropGridAccessories.Visible = value;
            }
        }

        /// <summary>
        /// Empties every grid, applies minimum heights, column widths and plain captions, and
        /// replaces the three deleted lists with new empty ones. It does not touch mvarComponent or
        /// the data objects, which stay until the next load replaces them.
        /// </summary>
        private void InitializePropGrids()
        {
            PropGridAccessories.SelectedObject = null;
            PropGridAccessories.SetGridMinHeight();

            PropGridModelProperties.SelectedObject = null;
            PropGridModelProperties.SetGridMinHeight();
            PropGridModelProperties.SetPropertyGridColumnWidth(180);

            PropGridPerformanceData.SelectedObject = null;
            PropGridPerformanceData.SetGridMinHeight();

            PropGridDocuments.SelectedObject = null;
            PropGridDocuments.SetGridMinHeight();

            PropGridCADFiles.SelectedObject = null;
            PropGridCADFiles.SetGridMinHeight();

            PropGridType.SelectedObject = null;
            PropGridType.SetGridMinHeight();
            PropGridType.SetPropertyGridColumnWidth(150);

            PropGridType.CaptionFontBold = false;
            PropGridCADFiles.CaptionFontBold = false;
            PropGridCADFiles.SetPropertyGridColumnWidth(150);

            PropGridModelProperties.CaptionFontBold = false;
            PropGridPerformanceData.CaptionFontBold = false;
            PropGridAccessories.CaptionFontBold = false;
            PropGridAccessories.SetPropertyGridColumnWidth(150);
            PropGridDocuments.CaptionFontBold = false;
            PropGridDocuments.SetPropertyGridColumnWidth(150);
            deletedAccessories = new Accessories();
            deletedDocs = new LinkedDocuments();
            deletedCADFiles = new LinkedDocuments();
        }

        /// <summary>
        /// After a Yes answer the accessory leaves the grid's list and goes into
        /// deletedAccessories, whose link is removed at save. Reassigning SelectedObject makes the
        /// grid show the changed list, and the delete button is turned off once the list is empty.
        /// </summary>
        private void PropGridAccessories_DeleteButtonClick(object sender, EventArgs e, object SelectedItem)
        {
            if (SelectedItem is Accessory)
            {
                if (Interaction.MsgBox(resManager.GetString("AreYouSureYouWantToDeleteTheAccessory"), MsgBoxStyle.YesNo, this.FindForm().Text) == MsgBoxResult.Yes)
                {
                    Accessories oAccessories = (Accessories)PropGridAccessories.SelectedObject;
                    oAccessories.RemoveItem((Accessory)SelectedItem);
                    PropGridAccessories.SelectedObject = oAccessories;
                    deletedAccessories.Add((Accessory)SelectedItem, false);
                    IsChanged = true;

                    if (oAccessories.Count == 0)
                    {
                        PropGridAccessories.DeleteButtonEnabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// The current ModelCode, if any, is passed to the picker. A picked code that is already
        /// linked raises that accessory's quantity by one; otherwise a new accessory is built from
        /// the database. Example: picking the same code twice in one dialog on an empty list adds
        /// it on the first pick, and the second pick raises its quantity.
        /// </summary>
        private void PropGridAccessories_FetchButtonClick(object sender, EventArgs e)
        {
            AddModelAccessoryLink.SetResourceManager(resManager);
            Properties ModelData = (Properties)PropGridModelProperties.SelectedObject;
            string ModelCode = string.Empty;
            if (ModelData != null && ModelData.PropertyCount > 0 && !string.IsNullOrEmpty(ModelData.Item("ModelCode").Value))
                ModelCode = ModelData.Item("ModelCode").Value;
            ModelData = null;
            var oAddModelAccessoryLink = new AddModelAccessoryLink(mvarApplicationID, ModelCode);
            if (oAddModelAccessoryLink.ShowDialog() == DialogResult.OK)
            {
                string[] SelectedModelCode = oAddModelAccessoryLink.SelectedModelCode;
                // An empty selection array leaves the grid untouched and IsChanged as it was.
                if (SelectedModelCode.Length != 0)
                {
                    Accessories oAccessories = (Accessories)PropGridAccessories.SelectedObject;
                    int i = 0;
                    int _UpperBound = SelectedModelCode.Length - 1;
                    i = 0;
                    for (i = 0; i <= _UpperBound; i++)
                    {
                        if (ChangeAccessoryQtyIfModelExist(oAccessories, SelectedModelCode[i]) == false)
                        {
                            Accessory oAccessory = PopulateAccessory(SelectedModelCode[i]);
                            oAccessories.Add(oAccessory, false);
                        }

                        IsChanged = true;
                    }

                    PropGridAccessories.SelectedObject = oAccessories;
                }
            }
        }

        /// <summary>
        /// Scans the list by current ModelCode value, treating null as empty. The first match has
        /// its quantity text parsed as a double and rewritten one higher, so "2" becomes "3", and
        /// true is returned. With no match it returns false and changes nothing.
        /// </summary>
        private bool ChangeAccessoryQtyIfModelExist(Accessories Accessories, string ModelCode)
        {
            int i = 0;
            int _UpperBound = Accessories.Count - 1;
            i = 0;
            for (i = 0; i <= _UpperBound; i++)
            {
                if ((((Properties)Accessories.Item(i).ModelData).Item("ModelCode").Value ?? "") == (ModelCode ?? ""))
                {
                    Accessories.Item(i).Quantity.Value = (Conversions.ToDouble(Accessories.Item(i).Quantity.Value) + 1d).ToString();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Resolves the application name through a short-lived local HyDrawGenData, not the
        /// dataHyDraw field. It then calls the name-based overload with ModelWithSymbol set to
        /// true.
        /// </summary>
        public void PrepareGUIForNewModel(int ApplicationID, string ComponentType, bool IsSubSystem)
        {
            HyDrawGenData dataHyDraw = new HyDrawGenData();
            string ApplicationName = dataHyDraw.GetApplicationName(ApplicationID);
            dataHyDraw.Dispose();
            dataHyDraw = null;
            PrepareGUIForNewModel(ApplicationName, ComponentType, IsSubSystem, true);
        }

        /// <summary>
        /// Resets the control for a blank model of the given application. The old data objects are
        /// disposed and replaced, and a new Component is created, so earlier grid lists are dropped
        /// while the deleted lists are kept. Any exception is shown in a message box and the
        /// remaining steps are skipped.
        /// </summary>
        public void PrepareGUIForNewModel(string Application, string ComponentType, bool IsSubSystem, bool ModelWithSymbol = true)
        {
            try
            {
                if (dataHyDraw != null)
                {
                    dataHyDraw.Dispose();
                    dataHyDraw = null;
                }

                dataHyDraw = new HyDrawGenData();
                UnitType = dataHyDraw.GetCurrentDataUnitType();
                if (DataComponent != null)
                {
                    DataComponent.Dispose();
                    DataComponent = null;
                }

                if (oGeometrydata is not null)
                    oGeometrydata = null;

                DataComponent = new ComponentData();
                oGeometrydata = new HyDrawDataManagerForApp.GeometryData("", null, 0);
                mvarComponent = new Component();
                IsChanged = false;
                mvarModelWithSymbol = ModelWithSymbol;
                mvarIsSubSystem = IsSubSystem;
                mvarComponent = new Component();
                mvarApplicationID = dataHyDraw.GetApplicationID(Application);
                // A type that is unknown for this application is replaced by an empty string. This
                // leaves the ComponentType entry of the type grid editable and filled from the
                // master list.
                if (DataComponent.CompTypeExists(ComponentType, mvarApplicationID))
                {
                    mvarComponentType = ComponentType;
                }
                else
                {
                    mvarComponentType = string.Empty;
                }

                PopulateTypeProps(Application, mvarComponentType);
                // Clearing the model grid first keeps UpdateCompPropertiesList from carrying
                // values of a previously shown model into the new one.
                PropGridModelProperties.SelectedObject = null;
                UpdateCompPropertiesList();
                PropGridAccessories.SelectedObject = mvarComponent.Accessories;
                PropGridAccessories.SetGridMinHeight();
                PropGridAccessories.SetPropertyGridColumnWidth(100);
                // Fresh empty document and CAD lists are attached to the component and shown. The
                // delete and sort buttons start disabled until a row is selected.
                LinkedDocuments oLinkedDocuments = new LinkedDocuments();
                mvarComponent.LinkedData.LinkedDocuments = oLinkedDocuments;
                PropGridDocuments.SelectedObject = mvarComponent.LinkedData.LinkedDocuments;
                PropGridDocuments.SetGridMinHeight();
                oLinkedDocuments = new LinkedDocuments();
                mvarComponent.LinkedData.LinkedGeometries = oLinkedDocuments;
                PropGridCADFiles.SelectedObject = mvarComponent.LinkedData.LinkedGeometries;
                PropGridCADFiles.SetGridMinHeight();
                PropGridDocuments.DeleteButtonEnabled = false;
                PropGridCADFiles.DeleteButtonEnabled = false;
                PropGridCADFiles.BtnSortDownEnabled = false;
                PropGridCADFiles.BtnSortUpEnabled = false;
                PropGridDocuments.BtnSortDownEnabled = false;
                PropGridDocuments.BtnSortUpEnabled = false;
                PropGridAccessories.DeleteButtonEnabled = false;
                // The ModelWithSymbol argument decides accessory grid visibility only for
                // components; for a subsystem the current visibility is left as it is.
                if (!IsSubSystem)
                {
                    PropGridAccessories.Visible = ModelWithSymbol;
                    PanelAccessoriesSapce.Visible = ModelWithSymbol;
                }
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.ApplicationModal);
            }
        }

        /// <summary>
        /// Rebuilds mvarComponent.ModelData from the property definitions of mvarComponentType
        /// while keeping values already entered. The grid's entries are first collected into a
        /// separate list, because the grid usually shows ModelData itself and Clear would otherwise
        /// drop them. An earlier entry with the same InternalName supplies Value and InitalValue.
        /// Example: switching from a type with ModelCode and Manufacturer to one with ModelCode and
        /// Pressure keeps the ModelCode text, drops Manufacturer and starts Pressure empty.
        /// </summary>
        private void UpdateCompPropertiesList()
        {
            // Upper-casing with a fixed en-US culture keeps the ModelCode and PartNumber checks
            // independent of the user's culture.
            var USCulture = new System.Globalization.CultureInfo("en-US");
            int IDCompType = DataComponent.GetCompTypeIDFromCompType(mvarComponentType, mvarApplicationID);
            var oDataTable = DataComponent.GetComponentModelProperties(IDCompType);
            Properties PreEditedModelData = (Properties)PropGridModelProperties.SelectedObject;
            Properties oTempModelData = new Properties();
            if (PreEditedModelData != null)
            {
                int i = 0;
                int _UpperBound = PreEditedModelData.Count - 1;
                i = 0;
                for (i = 0; i <= _UpperBound; i++)
                    oTempModelData.AddProperty(PreEditedModelData.Item(i));
                PreEditedModelData = null;
            }

            mvarComponent.ModelData.Clear();
            var oDataUnit = new HyDrawGenData();
            int j = 0;
            int _UpperBound2 = oDataTable.Rows.Count - 1;
            j = 0;
            for (j = 0; j <= _UpperBound2; j++)
            {
                var oModelProperty = new PropertySpec();
                oModelProperty.InternalName = Conversions.ToString(oDataTable.Rows[j]["InternalName"]);
                oModelProperty.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(oDataTable.Rows[j]["PropertyDataType"]);
                var oDataTable2 = DataComponent.GetPropertyAttributes(Conversions.ToString(oDataTable.Rows[j]["InternalName"]));
                // Reading Rows[0] expects one attribute row per property name; a missing row
                // throws.
                int UseMasterList = Conversions.ToInteger(oDataTable2.Rows[0]["UseMasterList"]);
                // Length properties show their default unit in braces, so a DisplayName of Length
                // with unit mm becomes "Length {mm}". A blank unit leaves the name unchanged.
                if (oModelProperty.Datatype == PropertySpec.EnumDataType.Lenght)
                {
                    int UnitCategory = Conversions.ToInteger(oDataTable.Rows[j]["UnitCategory"]);
                    oModelProperty.UnitCategory = UnitCategory;
                    string defaultUnit = oDataUnit.GetDefaultUnit(UnitCategory, UnitType);
                    if (string.IsNullOrEmpty(defaultUnit.Trim()))
                    {
                        oModelProperty.Name = Conversions.ToString(oDataTable.Rows[j]["DisplayName"]);
                    }
                    else
                    {
                        oModelProperty.Name = Conversions.ToString(oDataTable.Rows[j]["DisplayName"] + " {" + defaultUnit + "}");
                    }
                }
                else
                {
                    oModelProperty.Name = Conversions.ToString(oDataTable.Rows[j]["DisplayName"]);
                }

                // ModelCode and PartNumber never get a list; other properties use either the
                // master list dialog or a selection list. Conversions.ToInteger(true) is -1 under
                // Visual Basic rules, so the master-list branch is taken only for a stored -1.
                // Lookup properties are limited to their list through ExclusiveList.
                if (oModelProperty.InternalName.ToUpper(USCulture) == "MODELCODE" | oModelProperty.InternalName.ToUpper(USCulture) == "PARTNUMBER")
                {
                    oModelProperty.ShowList = false;
                }
                else if (UseMasterList == Conversions.ToInteger(true))
                {
                    oModelProperty.ValueFromMasterList = true;
                }
                else
                {
                    oModelProperty.ShowList = true;
                    oModelProperty.SelectionList = DataComponent.GetPropertySelectionList(oModelProperty.InternalName, oDataTable2);
                    if (oModelProperty.Datatype == PropertySpec.EnumDataType.LookUp)
                    {
                        oModelProperty.ExclusiveList = true;
                    }
                }

                if (oTempModelData is not null)
                {
                    int k = 0;
                    int _UpperBound3 = oTempModelData.PropertyCount - 1;
                    k = 0;
                    for (k = 0; k <= _UpperBound3; k++)
                    {
                        if ((oModelProperty.InternalName ?? "") == (oTempModelData.Item(k).InternalName ?? ""))
                        {
                            oModelProperty.Value = oTempModelData.Item(k).Value;
                            oModelProperty.InitalValue = oTempModelData.Item(k).InitalValue;
                            break;
                        }
                    }
                }

                mvarComponent.ModelData.AddProperty(oModelProperty);
            }

            // The grid is given ModelData, the same list the component holds, so grid edits change
            // the component directly.
            PropGridModelProperties.SelectedObject = mvarComponent.ModelData;
            PropGridModelProperties.SetGridMinHeight();
        }

        /// <summary>
        /// Follows the same pattern as the accessory delete. It asks for confirmation, removes the
        /// item, records it in deletedDocs for the save path and shows the changed list. When the
        /// list becomes empty, delete and both sort buttons are disabled.
        /// </summary>
        private void PropGridDocuments_DeleteButtonClick(object sender, EventArgs e, object SelectedItem)
        {
            if (SelectedItem is LinkedDocument)
            {
                if (Interaction.MsgBox(resManager.GetString("AreYouSureYouWantToDeleteTheLink"), MsgBoxStyle.YesNo, this.FindForm().Text) == MsgBoxResult.Yes)
                {
                    LinkedDocuments LinkedDocs = (LinkedDocuments)PropGridDocuments.SelectedObject;
                    LinkedDocs.RemoveItem((LinkedDocument)SelectedItem);
                    PropGridDocuments.SelectedObject = LinkedDocs;
                    deletedDocs.Add((LinkedDocument)SelectedItem);
                    IsChanged = true;
                    if (LinkedDocs.Count == 0)
                    {
                        PropGridDocuments.DeleteButtonEnabled = false;
                        PropGridDocuments.BtnSortDownEnabled = false;
                        PropGridDocuments.BtnSortUpEnabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the selected document's position by walking the list with Equals, then moves its
        /// predecessor after it rather than moving the selection itself. Example: with A, B, C and
        /// C selected, i is 2, so B is removed and re-added at index 2, giving A, C, B. The
        /// SelectedGridItemChanged handler keeps this button disabled for the first row.
        /// </summary>
        private void PropGridDocuments_BtnSortUpClick(object sender, EventArgs e, object SelectedItem)
        {
            if (SelectedItem is LinkedDocument)
            {
                LinkedDocuments lnkdocs = (LinkedDocuments)PropGridDocuments.SelectedObject;
                int i = 0;
                var enu = lnkdocs.GetEnumerator();
                i = 0;
                while (enu.MoveNext())
                {
                    if (enu.Current.Equals(SelectedItem))
                        break;
                    i += 1;
                }

                var tempDoc = lnkdocs[i - 1];
                lnkdocs.RemoveItem(tempDoc);
                lnkdocs.AddAtLocation(i, tempDoc);
                PropGridDocuments.SelectedObject = lnkdocs;
            }
        }

        /// <summary>
        /// Mirrors the sort-up handler: the successor is removed and re-added at the selected
        /// index. Example: with A, B, C and A selected, i is 0 and B is re-added at index 0, giving
        /// B, A, C. This button is kept disabled for the last row.
        /// </summary>
        private void PropGridDocuments_BtnSortDownClick(object sender, EventArgs e, object SelectedItem)
        {
            if (SelectedItem is LinkedDocument)
            {
                LinkedDocuments lnkdocs = (LinkedDocuments)PropGridDocuments.SelectedObject;
                int i = 0;
                var enu = lnkdocs.GetEnumerator();
                i = 0;
                while (enu.MoveNext())
                {
                    if (enu.Current.Equals(SelectedItem))
                        break;
                    i += 1;
                }

                var tempDoc = lnkdocs[i + 1];
                lnkdocs.RemoveItem(tempDoc);
                lnkdocs.AddAtLocation(i, tempDoc);
                PropGridDocuments.SelectedObject = lnkdocs;
            }
        }

        /// <summary>
        /// The using declaration disposes the dialog when the handler returns. A file whose name
        /// already appears in the list is not added a second time, and in that case IsChanged is
        /// not set.
        /// </summary>
        private void PropGridDocuments_FetchButtonClick(object sender, EventArgs e)
        {
            FLinkDocument.SetResourceManager(resManager);
            using var oFLinkDocument = new FLinkDocument();
            if (oFLinkDocument.ShowDialog() == DialogResult.OK)
            {
                var LinkedDoc = oFLinkDocument.SelectedFileName;
                LinkedDocuments LinkedDocs = (LinkedDocuments)PropGridDocuments.SelectedObject;
                if (!DocumentExist(LinkedDocs, oFLinkDocument.SelectedFileName.FileName) && LinkedDoc is not null)
                {
                    LinkedDocs.Add(LinkedDoc);
                    PropGridDocuments.SelectedObject = LinkedDocs;
                    IsChanged = true;
                }
            }
        }

        /// <summary>
        /// Compares names exactly and case-sensitively, treating null as an empty string, so a null
        /// name and an empty name count as the same file.
        /// </summary>
        private bool DocumentExist(LinkedDocuments LinkedDocs, string FileName)
        {
            int i = 0;
            int _UpperBound = LinkedDocs.Count - 1;
            i = 0;
            for (i = 0; i <= _UpperBound; i++)
            {
                if ((LinkedDocs[i].FileName ?? "") == (FileName ?? ""))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Opens the component type picker when the ComponentType entry asks for a master-list
        /// value. The picker gets the inverse of mvarModelWithSymbol as its symbol-only flag. On OK
        /// a fresh ComponentData replaces the old one and the picked item is written into the
        /// property; Cancel changes nothing.
        /// </summary>
        private void oTypeProps_PropertyEditValueFromMasterListInvoked(object sender, PropertyValueChangedEventArgs e)
        {
            if (e.PropertyChanged.InternalName == "ComponentType")
            {
                bool ShowSymbolOnly;
                if (mvarModelWithSymbol)
                {
                    ShowSymbolOnly = false;
                }
                else
                {
                    ShowSymbolOnly = true;
                }

                SelectComponentType.SetResourceManager(resManager);
                var oSelectComponentType = new SelectComponentType(mvarApplicationID, ShowSymbolOnly, mvarIsSubSystem);
                if (oSelectComponentType.ShowDialog() == DialogResult.OK)
                {
                    if (DataComponent is not null)
                    {
                        DataComponent.Dispose();
                        DataComponent = null;
                    }

                    DataComponent = new ComponentData();
                    e.PropertyChanged.Value = oSelectComponentType.SelectedItem;
                }
            }
        }

        /// <summary>
        /// Applies a new component type only when it differs from mvarComponentType. If the model
        /// grid already holds a ModelCode, the user must confirm, with subsystem or component
        /// wording, and No writes the old type back into the property. With no ModelCode, or no
        /// properties at all, the type is applied at once. Applying stores the name and rebuilds
        /// the model grid, which keeps the values of shared properties. When the model grid holds
        /// no list, nothing happens.
        /// </summary>
        private void oTypeProps_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            if (e.PropertyChanged.InternalName == "ComponentType")
            {
                if ((e.PropertyChanged.Value ?? "") != (mvarComponentType ?? ""))
                {
                    Properties oModelData = (Properties)PropGridModelProperties.SelectedObject;
                    if (oModelData is not null)
                    {
                        if (oModelData.PropertyCount > 0)
                        {
                            if (!string.IsNullOrEmpty(oModelData.Item("ModelCode").Value))
                            {
                                string WarningText;
                                if (mvarIsSubSystem)
                                {
                                    WarningText = resManager.GetString("AreYouSureYouWantToChangeTheSubSystemType");
                                }
                                else
                                {
                                    WarningText = resManager.GetString("AreYouSureYouWantToChangeTheComponentType");
                                }

                                if (Interaction.MsgBox(WarningText, MsgBoxStyle.YesNo, this.FindForm().Text) == MsgBoxResult.Yes)
                                {
                                    mvarComponentType = e.PropertyChanged.Value;
                                    UpdateCompPropertiesList();
                                }
                                else
                                {
                                    e.PropertyChanged.Value = mvarComponentType;
                                }
                            }
                            else
                            {
                                mvarComponentType = e.PropertyChanged.Value;
                                UpdateCompPropertiesList();
                            }
                        }
                        else
                        {
                            mvarComponentType = e.PropertyChanged.Value;
                            UpdateCompPropertiesList();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as the document delete, recording the item in deletedCADFiles
        /// so the save path removes the geometry link.
        /// </summary>
        private void PropGridCADFiles_DeleteButtonClick(object sender, EventArgs e, object SelectedItem)
        {
            if (SelectedItem is LinkedDocument)
            {
                if (Interaction.MsgBox(resManager.GetString("AreYouSureYouWantToDeleteTheLink"), MsgBoxStyle.YesNo, this.FindForm().Text) == MsgBoxResult.Yes)
                {
                    LinkedDocuments LinkedDocs = (LinkedDocuments)PropGridCADFiles.SelectedObject;
                    LinkedDocs.RemoveItem((LinkedDocument)SelectedItem);
                    PropGridCADFiles.SelectedObject = LinkedDocs;
                    deletedCADFiles.Add((LinkedDocument)SelectedItem);
                    IsChanged = true;
                    if (LinkedDocs.Count == 0)
                    {
                        PropGridCADFiles.DeleteButtonEnabled = false;
                        PropGridCADFiles.BtnSortDownEnabled = false;
                        PropGridCADFiles.BtnSortUpEnabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same predecessor swap as the document sort-up, to the CAD file list.
        /// </summary>
        private void PropGridCADFiles_BtnSortUpClick(object sender, EventArgs e, object SelectedItem)
        {
            if (SelectedItem is LinkedDocument)
            {
                var lnkdocs = (LinkedDocuments)PropGridCADFiles.SelectedObject;
                int i = 0;
                var enu = lnkdocs.GetEnumerator();
                i = 0;
                while (enu.MoveNext())
                {
                    if (enu.Current.Equals(SelectedItem))
                        break;
                    i += 1;
                }

                var tempDoc = lnkdocs[i - 1];
                lnkdocs.RemoveItem(tempDoc);
                lnkdocs.AddAtLocation(i, tempDoc);
                PropGridCADFiles.SelectedObject = lnkdocs;
            }
        }

        /// <summary>
        /// Applies the same successor swap as the document sort-down, to the CAD file list.
        /// </summary>
        private void PropGridCADFiles_BtnSortDownClick(object sender, EventArgs e, object SelectedItem)
        {
            if (SelectedItem is LinkedDocument)
            {
                var lnkdocs = (LinkedDocuments)PropGridCADFiles.SelectedObject;
                int i = 0;
                var enu = lnkdocs.GetEnumerator();
                i = 0;
                while (enu.MoveNext())
                {
                    if (enu.Current.Equals(SelectedItem))
                        break;
                    i += 1;
                }

                var tempDoc = lnkdocs[i + 1];
                lnkdocs.RemoveItem(tempDoc);
                lnkdocs.AddAtLocation(i, tempDoc);
                PropGridCADFiles.SelectedObject = lnkdocs;
            }
        }

        /// <summary>
        /// Uses the CAD file picker. Duplicate detection by file name and the IsChanged rule are
        /// the same as for documents.
        /// </summary>
        private void PropGridCADFiles_FetchButtonClick(object sender, EventArgs e)
        {
            HyDrawLibraryManager_AddGeometry.fLinkCADFile.SetResourceManager(resManager);
            using var oFLinkDocument = new HyDrawLibraryManager_AddGeometry.fLinkCADFile();
            if (oFLinkDocument.ShowDialog() == DialogResult.OK)
            {
                var LinkedDoc = oFLinkDocument.SelectedCADFile;
                LinkedDocuments LinkedDocs = (LinkedDocuments)PropGridCADFiles.SelectedObject;
                if (!DocumentExist(LinkedDocs, oFLinkDocument.SelectedCADFile.FileName) && LinkedDoc is not null)
                {
                    LinkedDocs.Add(LinkedDoc);
                    PropGridCADFiles.SelectedObject = LinkedDocs;
                    IsChanged = true;
                }
            }
        }

        /// <summary>
        /// Resets only the grids and the deleted lists, through InitializePropGrids. mvarComponent
        /// and the data objects stay until the next load replaces them.
        /// </summary>
        public void Clear()
        {
            InitializePropGrids();
        }

        /// <summary>
        /// Loads a model by code into all grids. Any exception is shown in a message box, leaving
        /// the grids partly filled.
        /// </summary>
        public void ShowModelProperties(string modelcode)
        {
            try
            {
                var USCulture = new System.Globalization.CultureInfo("en-US");
                // Runs the same reset sequence as PrepareGUIForNewModel. The data objects are
                // disposed and recreated, a new Component is created and IsChanged is cleared, all
                // before the model code is checked.
                if (dataHyDraw != null)
                {
                    dataHyDraw.Dispose();
                    dataHyDraw = null;
                }

                dataHyDraw = new HyDrawGenData();
                UnitType = dataHyDraw.GetCurrentDataUnitType();
                if (DataComponent != null)
                {
                    DataComponent.Dispose();
                    DataComponent = null;
                }

                if (oGeometrydata is not null)
                    oGeometrydata = null;

                DataComponent = new ComponentData();
                oGeometrydata = new HyDrawDataManagerForApp.GeometryData("", null, 0);
                mvarComponent = new Component();
                IsChanged = false;
                // The && skips the ToString for a null code, so nothing is loaded for it.
                if (modelcode is not null && !string.IsNullOrEmpty(modelcode.ToString()))
                {
                    // This ID keys the accessory, document and CAD queries and the type lookup
                    // below.
                    int IDModelCode = DataComponent.getModelCodeIDbyModelCode(modelcode);
                    var oModelProperties = DataComponent.GetModelProperties(modelcode, UnitType);
                    mvarComponent.ModelData.Clear();
                    var oProperties = DataComponent.GetProperties();
                    int j;
                    int _UpperBound = oModelProperties.Count - 1;
                    j = 0;
                    for (j = 0; j <= _UpperBound; j++)
                    {
                        string ItemName = oModelProperties.Item(j).InternalName;
                        // Quotes in the name are doubled for the DataTable filter syntax, so
                        // O'Ring becomes 'O''Ring'. The cloned table has the same columns and
                        // holds only the matching row, and that is what GetPropertySelectionList
                        // receives.
                        var oDataRow = oProperties.Select("InternalName='" + (ItemName ?? "").Replace("'", "''") + "'");
                        var oDataTable2 = new DataTable();
                        oDataTable2 = oProperties.Clone();
                        // Indexing [0] assumes every model property has a row in the property
                        // table; no match throws and the outer catch ends the load with a message.
                        oDataTable2.Rows.Add(oDataRow[0].ItemArray);
                        // ToBoolean treats any nonzero stored value as true here.
                        bool UseMasterList = Conversions.ToBoolean(oDataTable2.Rows[0]["UseMasterList"]);
                        // Applies the same list rules as for a new model, except that lookup
                        // properties get no ExclusiveList here.
                        if (oModelProperties.Item(j).InternalName.ToUpper(USCulture) == "MODELCODE" | oModelProperties.Item(j).InternalName.ToUpper(USCulture) == "PARTNUMBER")
                        {
                            oModelProperties.Item(j).ShowList = false;
                        }
                        else if (UseMasterList)
                        {
                            oModelProperties.Item(j).ValueFromMasterList = true;
                        }
                        else
                        {
                            oModelProperties.Item(j).ShowList = true;
                            oModelProperties.Item(j).SelectionList = DataComponent.GetPropertySelectionList(oModelProperties.Item(j).InternalName, oDataTable2);
                        }

                        mvarComponent.ModelData.AddProperty(oModelProperties.Item(j));
                    }

                    PropGridModelProperties.SelectedObject = mvarComponent.ModelData;
                    // Accessories fill mvarComponent.Accessories. Documents and CAD files are
                    // attached to the component's LinkedData before the grids show them.
                    PropGridAccessories.SelectedObject = GetLinkedAccessories(IDModelCode, DataComponent);
                    mvarComponent.LinkedData.LinkedDocuments = GetLinkedDocs(IDModelCode, DataComponent);
                    mvarComponent.LinkedData.LinkedGeometries = GetLinkedCADFiles(IDModelCode);
                    PropGridDocuments.SelectedObject = mvarComponent.LinkedData.LinkedDocuments;
                    PropGridCADFiles.SelectedObject = mvarComponent.LinkedData.LinkedGeometries;
                    // Rows[0] of this table supplies the type, the application name and the
                    // application ID. The type grid is rebuilt from the names, and the ID is kept
                    // for the accessory and type pickers.
                    var oDataTable = DataComponent.GetModelComponentTypeAndApplication(IDModelCode);
                    mvarComponentType = Conversions.ToString(oDataTable.Rows[0]["ComponentType"]);
                    string ApplicationString = Conversions.ToString(oDataTable.Rows[0]["Application"]);
                    PopulateTypeProps(ApplicationString, mvarComponentType);
                    mvarApplicationID = Conversions.ToInteger(oDataTable.Rows[0]["ApplicationID"]);
                    // Delete buttons start off and are then enabled for each list that has rows.
                    // Sort buttons are only turned off here for empty lists, and row selection
                    // sets them afterwards.
                    PropGridDocuments.DeleteButtonEnabled = false;
                    PropGridCADFiles.DeleteButtonEnabled = false;
                    if (((Accessories)PropGridAccessories.SelectedObject).Count > 0)
                    {
                        PropGridAccessories.DeleteButtonEnabled = true;
                    }
                    else
                    {
                        PropGridAccessories.DeleteButtonEnabled = false;
                    }

                    if (((LinkedDocuments)PropGridDocuments.SelectedObject).Count > 0)
                    {
                        PropGridDocuments.DeleteButtonEnabled = true;
                    }
                    else
                    {
                        PropGridDocuments.DeleteButtonEnabled = false;
                        PropGridDocuments.BtnSortDownEnabled = false;
                        PropGridDocuments.BtnSortUpEnabled = false;
                    }

                    if (((LinkedDocuments)PropGridCADFiles.SelectedObject).Count > 0)
                    {
                        PropGridCADFiles.DeleteButtonEnabled = true;
                    }
                    else
                    {
                        PropGridCADFiles.DeleteButtonEnabled = false;
                        PropGridCADFiles.BtnSortDownEnabled = false;
                        PropGridCADFiles.BtnSortUpEnabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.ApplicationModal);
            }
        }

        /// <summary>
        /// Builds a new two-entry list for the type grid: a read-only Application entry and a
        /// ComponentType entry edited through the master list. Assigning oTypeProps moves the
        /// change handlers to the new list. Both entries start with InitalValue equal to Value,
        /// which IsAnyChange uses to detect edits.
        /// </summary>
        private void PopulateTypeProps(string Application, string ComponentType)
        {
            oTypeProps = new Properties();
            PropertySpec citem = new PropertySpec();
            citem.InternalName = "Application";
            citem.Name = resManager.GetString("Application");
            citem.Value = Application;
            citem.InitalValue = citem.Value;
            citem.IsReadonly = true;
            oTypeProps.AddProperty(citem);
            citem = null;
            citem = new PropertySpec();
            citem.InternalName = "ComponentType";
            if (mvarIsSubSystem)
            {
                citem.Name = resManager.GetString("SubSystemType");
            }
            else
            {
                citem.Name = resManager.GetString("ComponentType");
            }

            citem.Value = ComponentType;
            citem.InitalValue = citem.Value;
            citem.ValueFromMasterList = true;
            // A filled-in type becomes read-only, with no master list, when changes are
            // disallowed. An empty type always stays editable so that a new model can get one.
            // Example: with AllowChangeComponentType false, type Valve gives a fixed entry, while
            // an empty type stays editable.
            if (!string.IsNullOrEmpty(ComponentType.Trim()))
            {
                if (!mvarAllowChangeComponentType)
                {
                    citem.IsReadonly = true;
                    citem.ValueFromMasterList = false;
                }
                else
                {
                    citem.IsReadonly = false;
                }
            }
            else
            {
                citem.IsReadonly = false;
            }

            oTypeProps.AddProperty(citem);
            citem = null;
            PropGridType.SelectedObject = oTypeProps;
            PropGridType.SetGridMinHeight();
        }

        /// <summary>
        /// Clears and refills mvarComponent.Accessories from the link table. Each row's Modelcode
        /// is built into a full accessory, and its Qty becomes a numeric Quantity whose InitalValue
        /// matches, so a freshly loaded accessory is not reported as changed. A null table yields
        /// the cleared, empty list. The same collection is returned, typed as object, for the grid.
        /// </summary>
        private object GetLinkedAccessories(int IDModelCode, ComponentData DataComponent)
        {
            DataTable oDataTable = DataComponent.GetLinkAccessoryData(IDModelCode);
            mvarComponent.Accessories.Clear();
            if (oDataTable is not null)
            {
                int i = 0;
                int _UpperBound = oDataTable.Rows.Count - 1;
                i = 0;
                for (i = 0; i <= _UpperBound; i++)
                {
                    int Qty = Conversions.ToInteger(oDataTable.Rows[i]["Qty"]);
                    Accessory oSubComponement = PopulateAccessory(Conversions.ToString(oDataTable.Rows[i]["Modelcode"]));
                    oSubComponement.Quantity.Value = Qty.ToString();
                    oSubComponement.Quantity.InitalValue = oSubComponement.Quantity.Value;
                    oSubComponement.Quantity.Datatype = PropertySpec.EnumDataType.numeric;
                    mvarComponent.Accessories.Add(oSubComponement, false);
                    oSubComponement = null;
                }
            }

            return mvarComponent.Accessories;
        }

        /// <summary>
        /// Builds an accessory from the stored properties of a model code, with the same list rules
        /// as the model grid. Here ModelCode is matched case-sensitively and PartNumber is not
        /// excluded. Linked documents and CAD files are attached only when there is at least one.
        /// It relies on DataComponent, oGeometrydata and UnitType having been set by a load.
        /// </summary>
        private Accessory PopulateAccessory(string ModelCode)
        {
            var oModelData = DataComponent.GetModelProperties(ModelCode, UnitType);
            var oAccessory = new Accessory();
            oAccessory.ShowItemID = false;
            var DataTableProp = DataComponent.GetProperties();
            int i = 0;
            int _UpperBound = oModelData.PropertyCount - 1;
            i = 0;
            for (i = 0; i <= _UpperBound; i++)
            {
                // Quote doubling and the one-row clone work as in ShowModelProperties. A property
                // with no row in the property table throws at oDataRow[0].
                var oDataRow = DataTableProp.Select("InternalName='" + (oModelData.Item(i).InternalName ?? "").Replace("'", "''") + "'");
                var oDataTable2 = new DataTable();
                oDataTable2 = DataTableProp.Clone();
                oDataTable2.Rows.Add(oDataRow[0].ItemArray);
                int UseMasterList = Conversions.ToInteger(oDataTable2.Rows[0]["UseMasterList"]);
                if (oModelData.Item(i).InternalName == "ModelCode")
                {
                    oModelData.Item(i).ShowList = false;
                }
                else if (UseMasterList == Conversions.ToInteger(true))
                {
                    oModelData.Item(i).ValueFromMasterList = true;
                }
                else
                {
                    oModelData.Item(i).ShowList = true;
                    oModelData.Item(i).SelectionList = DataComponent.GetPropertySelectionList(oModelData.Item(i).InternalName, oDataTable2);
                }

                oAccessory.ModelData.AddProperty(oModelData.Item(i));
            }

            // The accessory's ModelCode value is turned back into an ID to fetch that accessory's
            // own links.
            int AccessoryModelCodeID = DataComponent.getModelCodeIDbyModelCode(oAccessory.ModelData.Item("ModelCode").Value);
            var oLinkedDocuments = new LinkedDocuments();
            oLinkedDocuments = GetLinkedDocs(AccessoryModelCodeID, DataComponent);
            if (oLinkedDocuments.Count > 0)
            {
                oAccessory.LinkedData.LinkedDocuments = oLinkedDocuments;
            }

            oLinkedDocuments = null;
            oLinkedDocuments = GetLinkedCADFiles(AccessoryModelCodeID);
            if (oLinkedDocuments.Count > 0)
            {
                oAccessory.LinkedData.LinkedGeometries = oLinkedDocuments;
            }

            return oAccessory;
        }

        /// <summary>
        /// Turns each row of the document link table into a LinkedDocument. A null or empty table
        /// gives an empty list, never null.
        /// </summary>
        private LinkedDocuments GetLinkedDocs(int ModelCodeId, ComponentData oDataInterFace)
        {
            var oDataTable = oDataInterFace.GetLinkDocs(ModelCodeId);
            var oLinkedDocuments = new LinkedDocuments();
            if (oDataTable is not null && oDataTable.Rows.Count > 0)
            {
                int i;
                int _UpperBound = oDataTable.Rows.Count - 1;
                i = 0;
                for (i = 0; i <= _UpperBound; i++)
                    oLinkedDocuments.Add(PopulateLinkedDoc(oDataTable.Rows[i]));
            }

            return oLinkedDocuments;
        }

        /// <summary>
        /// Reads columns by position: 1 file name, 2 description, 3 folder, 4 lookup path, 5 Unix
        /// flag, 6 file ID. The folder is joined to the lookup path with a backslash or a slash
        /// according to the flag. The separator is added only when the folder does not already
        /// start with one. Example: lookup Lib with folder Docs or with folder \Docs both give
        /// Lib\Docs.
        /// </summary>
        private LinkedDocument PopulateLinkedDoc(DataRow LinkedDocDataRow)
        {
            var oLinkedDocument = new LinkedDocument();
            oLinkedDocument.FileName = Conversions.ToString(LinkedDocDataRow[1]);
            oLinkedDocument.Description = Conversions.ToString(LinkedDocDataRow[2]);
            string strFolderPath = Conversions.ToString(LinkedDocDataRow[3]);
            string strLookUpPath = Conversions.ToString(LinkedDocDataRow[4]);
            bool bIsUnixPath = Conversions.ToBoolean(LinkedDocDataRow[5]);
            oLinkedDocument.LinkedTableFileID = Conversions.ToInteger(LinkedDocDataRow[6]);
            if (!bIsUnixPath)
            {
                if (!strFolderPath.StartsWith(@"\"))
                {
                    oLinkedDocument.FolderPath = strLookUpPath + @"\" + strFolderPath;
                }
                else
                {
                    oLinkedDocument.FolderPath = strLookUpPath + strFolderPath;
                }
            }
            else if (!strFolderPath.StartsWith("/"))
            {
                oLinkedDocument.FolderPath = strLookUpPath + "/" + strFolderPath;
            }
            else
            {
                oLinkedDocument.FolderPath = strLookUpPath + strFolderPath;
            }

            return oLinkedDocument;
        }

        /// <summary>
        /// Uses the same column layout and path joining as PopulateLinkedDoc, but the rows come
        /// from the geometry data, so it needs oGeometrydata from a load. A null or empty table
        /// gives an empty list.
        /// </summary>
        private LinkedDocuments GetLinkedCADFiles(int ModelCodeId)
        {
            var oDataTable = oGeometrydata.GetLinkDataByModelCodeID(ModelCodeId);
            var oLinkedDocuments = new LinkedDocuments();
            if (oDataTable is not null && oDataTable.Rows.Count > 0)
            {
                int i;
                int _UpperBound = oDataTable.Rows.Count - 1;
                i = 0;
                for (i = 0; i <= _UpperBound; i++)
                {
                    var oLinkedDocument = new LinkedDocument();
                    oLinkedDocument.FileName = Conversions.ToString(oDataTable.Rows[i][1]);
                    oLinkedDocument.Description = Conversions.ToString(oDataTable.Rows[i][2]);
                    string strFolderPath = Conversions.ToString(oDataTable.Rows[i][3]);
                    string strLookUpPath = Conversions.ToString(oDataTable.Rows[i][4]);
                    oLinkedDocument.LinkedTableFileID = Conversions.ToInteger(oDataTable.Rows[i][6]);
                    bool bIsUnixPath = Conversions.ToBoolean(oDataTable.Rows[i][5]);
                    if (!bIsUnixPath)
                    {
                        if (!strFolderPath.StartsWith(@"\"))
                        {
                            oLinkedDocument.FolderPath = strLookUpPath + @"\" + strFolderPath;
                        }
                        else
                        {
                            oLinkedDocument.FolderPath = strLookUpPath + strFolderPath;
                        }
                    }
                    else if (!strFolderPath.StartsWith("/"))
                    {
                        oLinkedDocument.FolderPath = strLookUpPath + "/" + strFolderPath;
                    }
                    else
                    {
                        oLinkedDocument.FolderPath = strLookUpPath + strFolderPath;
                    }

                    oLinkedDocuments.Add(oLinkedDocument);
                }
            }

            return oLinkedDocuments;
        }

        /// <summary>
        /// Delete is enabled only while an Accessory row is selected, so headers and inner property
        /// rows cannot start a delete.
        /// </summary>
        private void PropGridAccessories_SelectedGridItemChanged(object sender, System.Windows.Forms.SelectedGridItemChangedEventArgs e)
        {
            if (e.NewSelection.Value is Accessory)
            {
                PropGridAccessories.DeleteButtonEnabled = true;
            }
            else
            {
                PropGridAccessories.DeleteButtonEnabled = false;
            }
        }

        /// <summary>
        /// Enables sorting by the selected file's position. With three files, index 0 allows only
        /// down, index 2 only up and index 1 both; a single file allows neither. Delete is enabled
        /// for any file row, and any other selection disables all three buttons.
        /// </summary>
        private void PropGridCADFiles_SelectedGridItemChanged(object sender, System.Windows.Forms.SelectedGridItemChangedEventArgs e)
        {
            if (e.NewSelection.Value is LinkedDocument)
            {
                var oDocs = (LinkedDocument)e.NewSelection.Value;
                var oLinkedDocs = (LinkedDocuments)PropGridCADFiles.SelectedObject;
                int curDocIndex = oLinkedDocs.GetIndex(oDocs);
                int lastIndexOfDO = oLinkedDocs.Count - 1;
                if (oLinkedDocs.Count == 1)
                {
                    PropGridCADFiles.BtnSortUpEnabled = false;
                    PropGridCADFiles.BtnSortDownEnabled = false;
                }
                else if (curDocIndex == 0)
                {
                    PropGridCADFiles.BtnSortDownEnabled = true;
                    PropGridCADFiles.BtnSortUpEnabled = false;
                }
                else if (curDocIndex == lastIndexOfDO)
                {
                    PropGridCADFiles.BtnSortDownEnabled = false;
                    PropGridCADFiles.BtnSortUpEnabled = true;
                }
                else
                {
                    PropGridCADFiles.BtnSortDownEnabled = true;
                    PropGridCADFiles.BtnSortUpEnabled = true;
                }

                PropGridCADFiles.DeleteButtonEnabled = true;
            }
            else
            {
                PropGridCADFiles.DeleteButtonEnabled = false;
                PropGridCADFiles.BtnSortDownEnabled = false;
                PropGridCADFiles.BtnSortUpEnabled = false;
            }
        }

        /// <summary>
        /// Applies the same button rules as the CAD file grid, to documents.
        /// </summary>
        private void PropGridDocuments_SelectedGridItemChanged(object sender, System.Windows.Forms.SelectedGridItemChangedEventArgs e)
        {
            if (e.NewSelection.Value is LinkedDocument)
            {
                var oDocs = (LinkedDocument)e.NewSelection.Value;
                var oLinkedDocs = (LinkedDocuments)PropGridDocuments.SelectedObject;
                int curDocIndex = oLinkedDocs.GetIndex(oDocs);
                int lastIndexOfDO = oLinkedDocs.Count - 1;
                if (oLinkedDocs.Count == 1)
                {
                    PropGridDocuments.BtnSortDownEnabled = false;
                    PropGridDocuments.BtnSortUpEnabled = false;
                }
                else if (curDocIndex == 0)
                {
                    PropGridDocuments.BtnSortDownEnabled = true;
                    PropGridDocuments.BtnSortUpEnabled = false;
                }
                else if (curDocIndex == lastIndexOfDO)
                {
                    PropGridDocuments.BtnSortDownEnabled = false;
                    PropGridDocuments.BtnSortUpEnabled = true;
                }
                else
                {
                    PropGridDocuments.BtnSortDownEnabled = true;
                    PropGridDocuments.BtnSortUpEnabled = true;
                }

                PropGridDocuments.DeleteButtonEnabled = true;
            }
            else
            {
                PropGridDocuments.DeleteButtonEnabled = false;
                PropGridDocuments.BtnSortDownEnabled = false;
                PropGridDocuments.BtnSortUpEnabled = false;
            }
        }

        /// <summary>
        /// The edited property is copied into a local, passed by ref to SelectFromList, and written
        /// back to the event args, because a property cannot be passed by ref.
        /// </summary>
        private void mvarComponent_AccesryModelDataEditValueInvoked(object sender, AccesryPropertyChangedEventArgs e)
        {
            var propChanged = e.PropertyChanged;
            SelectFromList(ref propChanged);
            e.PropertyChanged = propChanged;
        }

        /// <summary>
        /// Uses the same pattern as the accessory handler, for the component's own model data.
        /// </summary>
        private void mvarComponent_ModelDataEditValueInvoked(object sender, PropertyValueChangedEventArgs e)
        {
            var PropertyChanged = e.PropertyChanged;
            SelectFromList(ref PropertyChanged);
            e.PropertyChanged = PropertyChanged;
        }

        /// <summary>
        /// Picks the dialog by property: CavityName and Manufacturer have their own, a property
        /// stored in the PortSize table has another, and all others use the generic master list
        /// keyed by InternalName. The dialog is held as dynamic, so ShowDialog and SelectedItem are
        /// bound at run time. The result is compared to OK with Visual Basic object equality.
        /// </summary>
        private void SelectFromList(ref PropertySpec PropertyChanged)
        {
            dynamic oSelectFromMasterList;
            if (PropertyChanged.InternalName == "CavityName")
            {
                SelectCavity.SetResourceManager(resManager);
                oSelectFromMasterList = new SelectCavity();
            }
            else if (PropertyChanged.InternalName == "Manufacturer")
            {
                SelectManufacturer.SetResourceManager(resManager);
                oSelectFromMasterList = new SelectManufacturer();
            }
            else if (DataComponent.GetTableName(PropertyChanged.InternalName) == "PortSize")
            {
                SelectPortSize.SetResourceManager(resManager);
                oSelectFromMasterList = new SelectPortSize();
            }
            else
            {
                SelectFromMasterList.SetResourceManager(resManager);
                oSelectFromMasterList = new SelectFromMasterList(PropertyChanged.InternalName);
            }

            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oSelectFromMasterList.ShowDialog(), DialogResult.OK, false)))
            {
                // Starting from the old value means that a SelectedItem which cannot be read or
                // converted leaves the property as it was; Cancel also leaves it untouched.
                string selectedValue = PropertyChanged.Value;
                try
                {
                    selectedValue = Conversions.ToString(Conversions.ToString(oSelectFromMasterList.SelectedItem));
                }
                catch (Exception)
                {
                }

                PropertyChanged.Value = selectedValue;
            }
        }

        /// <summary>
        /// Returns true at the first difference, checked in this order. Model properties come
        /// first, counting when InitalValue and Value differ, with null treated as empty. Accessory
        /// properties follow, where ModelCode counts only when its value is not empty. The type
        /// grid comes next, and IsChanged last. For a new model, ComponentType has no initial
        /// value, so any model property that had no value and now has one counts; otherwise every
        /// type entry is compared.
        /// </summary>
        public bool IsAnyChange()
        {
            Properties oModelData;
            Properties oTypeData = (Properties)PropGridType.SelectedObject;
            oModelData = (Properties)PropGridModelProperties.SelectedObject;
            Accessories oAccessories = (Accessories)PropGridAccessories.SelectedObject;
            if (oModelData is not null)
            {
                int i = 0;
                int _UpperBound = oModelData.Count - 1;
                i = 0;
                for (i = 0; i <= _UpperBound; i++)
                {
                    if ((oModelData.Item(i).InitalValue ?? "") != (oModelData.Item(i).Value ?? ""))
                    {
                        return true;
                    }
                }
            }

            if (oAccessories is not null)
            {
                int i = 0;
                int _UpperBound2 = oAccessories.Count - 1;
                i = 0;
                for (i = 0; i <= _UpperBound2; i++)
                {
                    int j;
                    int _UpperBound3 = oAccessories.Item(i).ModelData.Count - 1;
                    j = 0;
                    for (j = 0; j <= _UpperBound3; j++)
                    {
                        if (oAccessories.Item(i).ModelData.Item(j).InternalName == "ModelCode")
                        {
                            if (!string.IsNullOrEmpty(oAccessories.Item(i).ModelData.Item(j).Value))
                            {
                                if ((oAccessories.Item(i).ModelData.Item(j).InitalValue ?? "") != (oAccessories.Item(i).ModelData.Item(j).Value ?? ""))
                                {
                                    return true;
                                }
                            }
                        }
                        else if ((oAccessories.Item(i).ModelData.Item(j).InitalValue ?? "") != (oAccessories.Item(i).ModelData.Item(j).Value ?? ""))
                        {
                            return true;
                        }
                    }
                }
            }

            if (oTypeData is not null)
            {
                if (string.IsNullOrEmpty(oTypeData.Item("ComponentType").InitalValue))
                {
                    int i = 0;
                    int _UpperBound4 = oModelData.Count - 1;
                    i = 0;
                    for (i = 0; i <= _UpperBound4; i++)
                    {
                        if (string.IsNullOrEmpty(oModelData.Item(i).InitalValue) && !string.IsNullOrEmpty(oModelData.Item(i).Value))
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    int i = 0;
                    int _UpperBound5 = oTypeData.Count - 1;
                    i = 0;
                    for (i = 0; i <= _UpperBound5; i++)
                    {
                        if ((oTypeData.Item(i).InitalValue ?? "") != (oTypeData.Item(i).Value ?? ""))
                        {
                            return true;
                        }
                    }
                }
            }

            if (IsChanged)
                return true;
            return false;
        }

        /// <summary>
        /// Updates the existing model IDModelCode. It stops with a message when the model grid is
        /// missing or empty or required data is absent; promptForReqData only selects the wording
        /// of that message. A model code owned by another ID is refused: editing ID 12 with a code
        /// stored under 12 passes, but under 30 it fails. After the component row come the
        /// application and component type from the type grid, then the links.
        /// </summary>
        public bool SaveModel(ref int IDModelCode, bool promptForReqData = true)
        {
            var MD = (Properties)PropGridModelProperties.SelectedObject;
            string sInvalid = string.Empty;
            if (MD is null)
            {
                Interaction.MsgBox(resManager.GetString("EnterModelProperties"), MsgBoxStyle.ApplicationModal, this.FindForm().Text);
                return false;
            }

            if (MD.Count == 0)
            {
                Interaction.MsgBox(resManager.GetString("EnterModelProperties"), MsgBoxStyle.ApplicationModal, this.FindForm().Text);
                return false;
            }

            if (!MComponent.ValidateForRequiredData(MD, ref sInvalid))
            {
                if (promptForReqData)
                {
                    Interaction.MsgBox(resManager.GetString("Enter") + " " + sInvalid + ".", MsgBoxStyle.ApplicationModal, this.FindForm().Text);
                }
                else
                {
                    Interaction.MsgBox(resManager.GetString("ErrorOccurredWhileSavingData") + Constants.vbNewLine + sInvalid.ToUpper() + " Cannot be empty.", MsgBoxStyle.ApplicationModal, this.FindForm().Text);
                }

                return false;
            }

            int tempModelCodeID = DataComponent.getModelCodeIDbyModelCode(MD.Item("ModelCode").Value);
            if (tempModelCodeID > 0)
            {
                if (IDModelCode != tempModelCodeID)
                {
                    Interaction.MsgBox(resManager.GetString("ComponentsOrAccessoriesOrSubSystemWithSameModelCodeAlreadyExists"), MsgBoxStyle.ApplicationModal, this.FindForm().Text);
                    return false;
                }
            }

            // When UpdateComponentData fails, nothing further is written and no message is shown
            // here.
            if (!DataComponent.UpdateComponentData(MD, IDModelCode, ref sInvalid, UnitType))
            {
                return false;
            }

            // MD now refers to the type grid list. The application ID is resolved from its name
            // first, because it is needed to find the component type ID.
            MD = (Properties)PropGridType.SelectedObject;
            int IDApplication = dataHyDraw.GetApplicationID(MD.Item("Application").Value);
            DataComponent.UpdateModelApplication(IDModelCode.ToString(), IDApplication);
            int IDComponentType = DataComponent.GetCompTypeIDFromCompType(MD.Item("ComponentType").Value, IDApplication);
            DataComponent.UpdateModelComponentType(IDModelCode.ToString(), IDComponentType);
            SaveAcceriesDocsAndCADFile(IDModelCode);
            return true;
        }

        /// <summary>
        /// Inserts the grids as a new model. Application and component type IDs are read from the
        /// type grid before validation, so that grid must already be populated. A model code that
        /// already exists anywhere is refused. After a successful insert, the new ID is read back
        /// by model code, the links are saved under it and it is returned through NewModelCodeID.
        /// On failure NewModelCodeID keeps its incoming value.
        /// </summary>
        public bool SaveAsNewModel(ref int NewModelCodeID)
        {
            string sInvalid = string.Empty;
            var MD = (Properties)PropGridType.SelectedObject;
            int IDApplication = dataHyDraw.GetApplicationID(MD.Item("Application").Value);
            int IDCompType = DataComponent.GetCompTypeIDFromCompType(MD.Item("ComponentType").Value, IDApplication);
            MD = (Properties)PropGridModelProperties.SelectedObject;
            if (MD is null)
            {
                Interaction.MsgBox(resManager.GetString("EnterModelProperties"), MsgBoxStyle.ApplicationModal, this.FindForm().Text);
                return false;
            }

            if (MD.Count == 0)
            {
                Interaction.MsgBox(resManager.GetString("EnterModelProperties"), MsgBoxStyle.ApplicationModal, this.FindForm().Text);
                return false;
            }

            if (!MComponent.ValidateForRequiredData(MD, ref sInvalid))
            {
                Interaction.MsgBox(resManager.GetString("Enter") + " " + sInvalid + ".", MsgBoxStyle.ApplicationModal, this.FindForm().Text);
                return false;
            }

            string ModelCheck = MD.Item("ModelCode").Value;
            int tempModelCodeID = DataComponent.getModelCodeIDbyModelCode(ModelCheck);
            if (tempModelCodeID > 0)
            {
                Interaction.MsgBox(resManager.GetString("ComponentsOrAccessoriesOrSubSystemWithSameModelCodeAlreadyExists"), MsgBoxStyle.ApplicationModal, this.FindForm().Text);
                return false;
            }
            else if (DataComponent.InsertCompData(MD, IDCompType, IDApplication, UnitType))
            {
                tempModelCodeID = DataComponent.getModelCodeIDbyModelCode(ModelCheck);
                SaveAcceriesDocsAndCADFile(tempModelCodeID);
                NewModelCodeID = tempModelCodeID;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// For each link kind, the recorded deletions run before the current list is inserted, so
        /// an item that was removed and then added again ends up linked.
        /// </summary>
        private void SaveAcceriesDocsAndCADFile(int IDModelCode)
        {
            DeleteAccessoryLink(IDModelCode);
            saveAccessories(IDModelCode);
            DeleteDocumentLink(IDModelCode);
            SaveDocumentLinks(IDModelCode);
            DeleteCADFilesLink(IDModelCode);
            SaveCADFilesLinks(IDModelCode);
        }

        /// <summary>
        /// Inserts a link for every document in grid order, passing the list index as the position,
        /// so the saved order follows the sort buttons. Null entries are skipped but still use up
        /// an index.
        /// </summary>
        private void SaveDocumentLinks(int ModelCodeID)
        {
            var oLinkedDocs = (LinkedDocuments)PropGridDocuments.SelectedObject;
            int DocID, LinkedTableFileID;
            if (oLinkedDocs is not null && oLinkedDocs.Count > 0)
            {
                int i;
                int _UpperBound = oLinkedDocs.Count - 1;
                for (i = 0; i <= _UpperBound; i++)
                {
                    var oDocs = oLinkedDocs[i];
                    if (oDocs is not null)
                    {
                        DocID = DataComponent.GetDocumentID(oDocs.FileName);
                        LinkedTableFileID = oDocs.LinkedTableFileID;
                        DataComponent.InsertDocsLink(ModelCodeID, DocID, LinkedTableFileID, i);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the links of documents deleted in the grid. A file name that resolves to no
        /// positive document ID is skipped.
        /// </summary>
        private void DeleteDocumentLink(int ModelCodeID)
        {
            int DocID;
            if (deletedDocs.Count > 0)
            {
                int i;
                int _UpperBound = deletedDocs.Count - 1;
                for (i = 0; i <= _UpperBound; i++)
                {
                    var oDocs = deletedDocs[i];
                    if (oDocs is not null)
                    {
                        DocID = DataComponent.GetDocumentID(oDocs.FileName);
                        if (DocID > 0)
                        {
                            DataComponent.DeleteDocsLink(ModelCodeID, DocID);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a geometry link for each CAD file by file name, with its list index as the
        /// position. Like the document links, it writes every current entry, not only new ones.
        /// </summary>
        public void SaveCADFilesLinks(int ModelCodeID)
        {
            var oLinkedDocs = (LinkedDocuments)PropGridCADFiles.SelectedObject;
            if (oLinkedDocs is not null && oLinkedDocs.Count > 0)
            {
                int i;
                int _UpperBound = oLinkedDocs.Count - 1;
                for (i = 0; i <= _UpperBound; i++)
                {
                    var oDocs = oLinkedDocs[i];
                    if (oDocs is not null)
                    {
                        int linkedTableFileId = oDocs.LinkedTableFileID;
                        oGeometrydata.InsertLinkData(oDocs.FileName, ModelCodeID, linkedTableFileId, i);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the geometry link of each deleted CAD file. The file name is passed by ref, and
        /// whatever the call leaves in it is stored back on the item.
        /// </summary>
        private void DeleteCADFilesLink(int ModelCodeID)
        {
            if (deletedCADFiles.Count > 0)
            {
                int i;
                int _UpperBound = deletedCADFiles.Count - 1;
                for (i = 0; i <= _UpperBound; i++)
                {
                    var oDoc = deletedCADFiles[i];
                    if (oDoc is not null)
                    {
                        string tempFileName = oDoc.FileName;
                        oGeometrydata.DeleteModelCodeLink(ref tempFileName, ModelCodeID);
                        oDoc.FileName = tempFileName;
                    }
                }
            }
        }

        /// <summary>
        /// For each accessory, the ID is found from the ModelCode InitalValue, the code it was
        /// loaded with, so an edited code still updates the original row. Its model data is written
        /// through UpdateComponentData. A link is then inserted with the trimmed quantity converted
        /// to an integer: " 3 " gives 3, and non-numeric text makes the conversion throw.
        /// Accessories whose code has no ID are skipped.
        /// </summary>
        private void saveAccessories(int ModelCodeID)
        {
            string sInvalid = string.Empty;
            var oAccessories = (Accessories)PropGridAccessories.SelectedObject;
            if (oAccessories is not null && oAccessories.Count > 0)
            {
                int i;
                int _UpperBound = oAccessories.Count - 1;
                for (i = 0; i <= _UpperBound; i++)
                {
                    var oAccessory = oAccessories.Item(i);
                    if (oAccessory is not null)
                    {
                        int IDModelCode = DataComponent.getModelCodeIDbyModelCode(oAccessory.ModelData.Item("ModelCode").InitalValue);
                        if (IDModelCode > 0)
                        {
                            DataComponent.UpdateComponentData(oAccessory.ModelData, IDModelCode, ref sInvalid, UnitType);
                            int quantity = Conversions.ToInteger(oAccessory.Quantity.Value.Trim());
                            DataComponent.InsertAccessoryLink(ModelCodeID, IDModelCode, quantity);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the link to each deleted accessory, again found by its initial ModelCode. Codes
        /// with no ID are skipped.
        /// </summary>
        private void DeleteAccessoryLink(int ModelCodeID)
        {
            if (deletedAccessories.Count > 0)
            {
                int i;
                int _UpperBound = deletedAccessories.Count - 1;
                for (i = 0; i <= _UpperBound; i++)
                {
                    var oAccessory = deletedAccessories.Item(i);
                    if (oAccessory is not null)
                    {
                        int IDModelCode = DataComponent.getModelCodeIDbyModelCode(oAccessory.ModelData.Item("ModelCode").InitalValue);
                        if (IDModelCode > 0)
                        {
                            DataComponent.DeleteAccessoryLink(ModelCodeID, IDModelCode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the model grid's list itself, which after a load is mvarComponent.ModelData, so
        /// the caller shares that list with the grid.
        /// </summary>
        public Properties oReturnModelData()
        {
            Properties oModelData;
            oModelData = (Properties)PropGridModelProperties.SelectedObject;
            return oModelData;
        }

        /// <summary>
        /// Disposes the designer components container, then lets the base class dispose the child
        /// controls.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the grids and spacer panels and wires the grid button and selection handlers.
        /// Every control is docked to the top, and docking places the last added control first, so
        /// the adding order here is reversed. On screen the type grid is topmost, followed by model
        /// data, accessories, the hidden performance data grid, documents and CAD files, each
        /// separated by a spacer panel.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Panel1 = new Panel();
            Panel2 = new Panel();
            PanelAccessoriesSapce = new Panel();
            Panel4 = new Panel();
            Panel5 = new Panel();
            Panel6 = new Panel();
            PanelTypeGridSpace = new Panel();
            PropGridCADFiles = new Editproperties();
            PropGridDocuments = new Editproperties();
            PropGridPerformanceData = new Editproperties();
            PropGridAccessories = new Editproperties();
            PropGridModelProperties = new Editproperties();
            PropGridType = new Editproperties();
            SuspendLayout();
            //
            // Panel1
            //
            Panel1.AccessibleName = "Panel1";
            Panel1.Dock = DockStyle.Top;
            Panel1.Location = new Point(0, 95);
            Panel1.Margin = new Padding(4, 3, 4, 3);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(522, 1);
            Panel1.TabIndex = 1;
            //
            // Panel2
            //
            Panel2.AccessibleName = "Panel2";
            Panel2.Dock = DockStyle.Top;
            Panel2.Location = new Point(0, 207);
            Panel2.Margin = new Padding(4, 3, 4, 3);
            Panel2.Name = "Panel2";
            Panel2.Size = new Size(522, 8);
            Panel2.TabIndex = 3;
            //
            // PanelAccessoriesSapce
            //
            PanelAccessoriesSapce.AccessibleName = "PanelAccessoriesSapce";
            PanelAccessoriesSapce.Dock = DockStyle.Top;
            PanelAccessoriesSapce.Location = new Point(0, 302);
            PanelAccessoriesSapce.Margin = new Padding(4, 3, 4, 3);
            PanelAccessoriesSapce.Name = "PanelAccessoriesSapce";
            PanelAccessoriesSapce.Size = new Size(522, 8);
            PanelAccessoriesSapce.TabIndex = 5;
            //
            // Panel4
            //
            Panel4.AccessibleName = "Panel4";
            Panel4.Dock = DockStyle.Top;
            Panel4.Location = new Point(0, 397);
            Panel4.Margin = new Padding(4, 3, 4, 3);
            Panel4.Name = "Panel4";
            Panel4.Size = new Size(522, 8);
            Panel4.TabIndex = 7;
            Panel4.Visible = false;
            //
            // Panel5
            //
            Panel5.AccessibleName = "Panel5";
            Panel5.Dock = DockStyle.Top;
            Panel5.Location = new Point(0, 492);
            Panel5.Margin = new Padding(4, 3, 4, 3);
            Panel5.Name = "Panel5";
            Panel5.Size = new Size(522, 8);
            Panel5.TabIndex = 9;
            //
            // Panel6
            //
            Panel6.AccessibleName = "Panel6";
            Panel6.Dock = DockStyle.Top;
            Panel6.Location = new Point(0, 582);
            Panel6.Margin = new Padding(4, 3, 4, 3);
            Panel6.Name = "Panel6";
            Panel6.Size = new Size(522, 8);
            Panel6.TabIndex = 11;
            //
            // PanelTypeGridSpace
            //
            PanelTypeGridSpace.AccessibleName = "PanelTypeGridSpace";
            PanelTypeGridSpace.Dock = DockStyle.Top;
            PanelTypeGridSpace.Location = new Point(0, 87);
            PanelTypeGridSpace.Margin = new Padding(4, 3, 4, 3);
            PanelTypeGridSpace.Name = "PanelTypeGridSpace";
            PanelTypeGridSpace.Size = new Size(522, 8);
            PanelTypeGridSpace.TabIndex = 12;
            //
            // PropGridCADFiles
            //
            PropGridCADFiles.AccessibleName = "PropGridCADFiles";
            PropGridCADFiles.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            PropGridCADFiles.BackColor = SystemColors.Control;
            PropGridCADFiles.BtnSortDownEnabled = true;
            PropGridCADFiles.BtnSortDownVisible = true;
            PropGridCADFiles.BtnSortUpEnabled = true;
            PropGridCADFiles.BtnSortUpVisible = true;
            PropGridCADFiles.Caption = "CAD Files";
            PropGridCADFiles.CaptionFontBold = true;
            PropGridCADFiles.DeleteButtonEnabled = true;
            PropGridCADFiles.DeleteButtonVisible = true;
            PropGridCADFiles.Dock = DockStyle.Top;
            PropGridCADFiles.ExpandCollapseButtonVisible = true;
            PropGridCADFiles.FetchButtonEnabled = true;
            PropGridCADFiles.FetchButtonVisible = true;
            PropGridCADFiles.IncludeinPartListVisible = false;
            PropGridCADFiles.InitialColumnWidth = 100;
            PropGridCADFiles.Location = new Point(0, 500);
            PropGridCADFiles.Margin = new Padding(4, 3, 4, 3);
            PropGridCADFiles.Name = "PropGridCADFiles";
            PropGridCADFiles.NewButtonVisible = false;
            PropGridCADFiles.NoteButtonVisible = false;
            PropGridCADFiles.PropertyVisible = false;
            PropGridCADFiles.SaveButtonVisible = false;
            PropGridCADFiles.SelectedObject = null;
            PropGridCADFiles.Size = new Size(522, 82);
            PropGridCADFiles.TabIndex = 10;
            PropGridCADFiles.SelectedGridItemChanged += PropGridCADFiles_SelectedGridItemChanged;
            PropGridCADFiles.DeleteButtonClick += PropGridCADFiles_DeleteButtonClick;
            PropGridCADFiles.BtnSortUpClick += PropGridCADFiles_BtnSortUpClick;
            PropGridCADFiles.BtnSortDownClick += PropGridCADFiles_BtnSortDownClick;
            PropGridCADFiles.FetchButtonClick += PropGridCADFiles_FetchButtonClick;
            //
            // PropGridDocuments
            //
            PropGridDocuments.AccessibleName = "PropGridDocuments";
            PropGridDocuments.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            PropGridDocuments.BackColor = SystemColors.Control;
            PropGridDocuments.BtnSortDownEnabled = true;
            PropGridDocuments.BtnSortDownVisible = true;
            PropGridDocuments.BtnSortUpEnabled = true;
            PropGridDocuments.BtnSortUpVisible = true;
            PropGridDocuments.Caption = "Documents";
            PropGridDocuments.CaptionFontBold = true;
            PropGridDocuments.DeleteButtonEnabled = true;
            PropGridDocuments.DeleteButtonVisible = true;
            PropGridDocuments.Dock = DockStyle.Top;
            PropGridDocuments.ExpandCollapseButtonVisible = true;
            PropGridDocuments.FetchButtonEnabled = true;
            PropGridDocuments.FetchButtonVisible = true;
            PropGridDocuments.IncludeinPartListVisible = false;
            PropGridDocuments.InitialColumnWidth = 100;
            PropGridDocuments.Location = new Point(0, 405);
            PropGridDocuments.Margin = new Padding(4, 3, 4, 3);
            PropGridDocuments.Name = "PropGridDocuments";
            PropGridDocuments.NewButtonVisible = false;
            PropGridDocuments.NoteButtonVisible = false;
            PropGridDocuments.PropertyVisible = false;
            PropGridDocuments.SaveButtonVisible = false;
            PropGridDocuments.SelectedObject = null;
            PropGridDocuments.Size = new Size(522, 87);
            PropGridDocuments.TabIndex = 8;
            PropGridDocuments.SelectedGridItemChanged += PropGridDocuments_SelectedGridItemChanged;
            PropGridDocuments.DeleteButtonClick += PropGridDocuments_DeleteButtonClick;
            PropGridDocuments.BtnSortUpClick += PropGridDocuments_BtnSortUpClick;
            PropGridDocuments.BtnSortDownClick += PropGridDocuments_BtnSortDownClick;
            PropGridDocuments.FetchButtonClick += PropGridDocuments_FetchButtonClick;
            //
            // PropGridPerformanceData
            //
            PropGridPerformanceData.AccessibleName = "PropGridPerformanceData";
            PropGridPerformanceData.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            PropGridPerformanceData.BackColor = SystemColors.Control;
            PropGridPerformanceData.BtnSortDownEnabled = false;
            PropGridPerformanceData.BtnSortDownVisible = false;
            PropGridPerformanceData.BtnSortUpEnabled = false;
            PropGridPerformanceData.BtnSortUpVisible = false;
            PropGridPerformanceData.Caption = "Performance Data";
            PropGridPerformanceData.CaptionFontBold = true;
            PropGridPerformanceData.DeleteButtonEnabled = true;
            PropGridPerformanceData.DeleteButtonVisible = false;
            PropGridPerformanceData.Dock = DockStyle.Top;
            PropGridPerformanceData.ExpandCollapseButtonVisible = true;
            PropGridPerformanceData.FetchButtonEnabled = true;
            PropGridPerformanceData.FetchButtonVisible = true;
            PropGridPerformanceData.IncludeinPartListVisible = false;
            PropGridPerformanceData.InitialColumnWidth = 100;
            PropGridPerformanceData.Location = new Point(0, 310);
            PropGridPerformanceData.Margin = new Padding(4, 3, 4, 3);
            PropGridPerformanceData.Name = "PropGridPerformanceData";
            PropGridPerformanceData.NewButtonVisible = false;
            PropGridPerformanceData.NoteButtonVisible = false;
            PropGridPerformanceData.PropertyVisible = false;
            PropGridPerformanceData.SaveButtonVisible = false;
            PropGridPerformanceData.SelectedObject = null;
            PropGridPerformanceData.Size = new Size(522, 87);
            PropGridPerformanceData.TabIndex = 6;
            PropGridPerformanceData.Visible = false;
            //
            // PropGridAccessories
            //
            PropGridAccessories.AccessibleName = "PropGridAccessories";
            PropGridAccessories.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            PropGridAccessories.BackColor = SystemColors.Control;
            PropGridAccessories.BtnSortDownEnabled = false;
            PropGridAccessories.BtnSortDownVisible = false;
            PropGridAccessories.BtnSortUpEnabled = false;
            PropGridAccessories.BtnSortUpVisible = false;
            PropGridAccessories.Caption = "Accessories";
            PropGridAccessories.CaptionFontBold = true;
            PropGridAccessories.DeleteButtonEnabled = true;
            PropGridAccessories.DeleteButtonVisible = true;
            PropGridAccessories.Dock = DockStyle.Top;
            PropGridAccessories.ExpandCollapseButtonVisible = true;
            PropGridAccessories.FetchButtonEnabled = true;
            PropGridAccessories.FetchButtonVisible = true;
            PropGridAccessories.IncludeinPartListVisible = false;
            PropGridAccessories.InitialColumnWidth = 100;
            PropGridAccessories.Location = new Point(0, 215);
            PropGridAccessories.Margin = new Padding(4, 3, 4, 3);
            PropGridAccessories.Name = "PropGridAccessories";
            PropGridAccessories.NewButtonVisible = false;
            PropGridAccessories.NoteButtonVisible = false;
            PropGridAccessories.PropertyVisible = false;
            PropGridAccessories.SaveButtonVisible = false;
            PropGridAccessories.SelectedObject = null;
            PropGridAccessories.Size = new Size(522, 87);
            PropGridAccessories.TabIndex = 4;
            PropGridAccessories.SelectedGridItemChanged += PropGridAccessories_SelectedGridItemChanged;
            PropGridAccessories.DeleteButtonClick += PropGridAccessories_DeleteButtonClick;
            PropGridAccessories.FetchButtonClick += PropGridAccessories_FetchButtonClick;
            //
            // PropGridModelProperties
            //
            PropGridModelProperties.AccessibleName = "PropGridModelProperties";
            PropGridModelProperties.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            PropGridModelProperties.BackColor = SystemColors.Control;
            PropGridModelProperties.BtnSortDownEnabled = false;
            PropGridModelProperties.BtnSortDownVisible = false;
            PropGridModelProperties.BtnSortUpEnabled = false;
            PropGridModelProperties.BtnSortUpVisible = false;
            PropGridModelProperties.Caption = "Model Data";
            PropGridModelProperties.CaptionFontBold = true;
            PropGridModelProperties.DeleteButtonEnabled = true;
            PropGridModelProperties.DeleteButtonVisible = false;
            PropGridModelProperties.Dock = DockStyle.Top;
            PropGridModelProperties.ExpandCollapseButtonVisible = true;
            PropGridModelProperties.FetchButtonEnabled = true;
            PropGridModelProperties.FetchButtonVisible = false;
            PropGridModelProperties.IncludeinPartListVisible = false;
            PropGridModelProperties.InitialColumnWidth = 100;
            PropGridModelProperties.Location = new Point(0, 96);
            PropGridModelProperties.Margin = new Padding(4, 3, 4, 3);
            PropGridModelProperties.Name = "PropGridModelProperties";
            PropGridModelProperties.NewButtonVisible = false;
            PropGridModelProperties.NoteButtonVisible = false;
            PropGridModelProperties.PropertyVisible = false;
            PropGridModelProperties.SaveButtonVisible = false;
            PropGridModelProperties.SelectedObject = null;
            PropGridModelProperties.Size = new Size(522, 111);
            PropGridModelProperties.TabIndex = 2;
            //
            // PropGridType
            //
            PropGridType.AccessibleName = "PropGridType";
            PropGridType.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            PropGridType.BackColor = SystemColors.Control;
            PropGridType.BtnSortDownEnabled = false;
            PropGridType.BtnSortDownVisible = false;
            PropGridType.BtnSortUpEnabled = false;
            PropGridType.BtnSortUpVisible = false;
            PropGridType.Caption = "Type";
            PropGridType.CaptionFontBold = true;
            PropGridType.DeleteButtonEnabled = true;
            PropGridType.DeleteButtonVisible = false;
            PropGridType.Dock = DockStyle.Top;
            PropGridType.ExpandCollapseButtonVisible = true;
            PropGridType.FetchButtonEnabled = true;
            PropGridType.FetchButtonVisible = false;
            PropGridType.IncludeinPartListVisible = false;
            PropGridType.InitialColumnWidth = 100;
            PropGridType.Location = new Point(0, 0);
            PropGridType.Margin = new Padding(4, 3, 4, 0);
            PropGridType.Name = "PropGridType";
            PropGridType.NewButtonVisible = false;
            PropGridType.NoteButtonVisible = false;
            PropGridType.PropertyVisible = false;
            PropGridType.SaveButtonVisible = false;
            PropGridType.SelectedObject = null;
            PropGridType.Size = new Size(522, 87);
            PropGridType.TabIndex = 13;
            //
            // EditModelProperties
            //
            AccessibleName = "EditModelProperties";
            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(Panel6);
            Controls.Add(PropGridCADFiles);
            Controls.Add(Panel5);
            Controls.Add(PropGridDocuments);
            Controls.Add(Panel4);
            Controls.Add(PropGridPerformanceData);
            Controls.Add(PanelAccessoriesSapce);
            Controls.Add(PropGridAccessories);
            Controls.Add(Panel2);
            Controls.Add(PropGridModelProperties);
            Controls.Add(Panel1);
            Controls.Add(PanelTypeGridSpace);
            Controls.Add(PropGridType);
            Margin = new Padding(4, 3, 4, 3);
            Name = "EditModelProperties";
            Size = new Size(522, 670);
            ResumeLayout(false);
        }
    }
}
