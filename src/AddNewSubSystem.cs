/*
 * A modal dialog that collects a new sub-system's type and model properties and saves them. On
 * load it creates a SubSystemsData, asks it for both property sets and binds them to the two
 * grids. Edits "from master list" on either set open a picker dialog whose choice becomes the
 * property value. OK validates and calls AddSubSystem, and closing the form disposes the data
 * object. SetResourceManager must run before the constructor, which uses the shared resource
 * manager.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using HyDrawSystem;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using PropertyValueChangedEventArgs = HyDrawSystem.PropertyValueChangedEventArgs;
namespace FenroVel;

[DesignerGenerated]
public partial class AddNewSubSystem : Form
{
	private SubSystemsData mvarsubsystemData;

	private Properties mvarSubsystemTypeProp;

	private Properties _mvarSelectedSubsystemProps;

	private HyDrawSystem.Utilities.EnumUnitType mvarUnitType;

	private string mvarApplication;

	/// <summary>
	/// Static and shared by every instance; it stays null until SetResourceManager runs, so
	/// constructing the form before that throws.
	/// </summary>
	private static VestLocalization.ResManager resManager;

	private IContainer components;

	private Button _butOK;

	private Button _butCancel;

	internal Panel Panel7;

	internal Editproperties PropGridModelProperties;

	internal Panel PanelTypeGridSpace;

	internal Editproperties PropGridType;

	internal Panel Panel1;

	private Label _lblsymbol;

	internal Panel PanelManageSymbolNote;

	internal Label Label10;

	/// <summary>
	/// The setter detaches the handler from the old object before attaching it to the new one, so
	/// swapping property sets never leaves a handler on the old set or subscribes it twice.
	/// </summary>
	private Properties mvarSelectedSubsystemProps
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _mvarSelectedSubsystemProps;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			if (_mvarSelectedSubsystemProps != null)
			{
				_mvarSelectedSubsystemProps.PropertyEditValueFromMasterListInvoked -= new Properties.PropertyEditValueFromMasterListInvokedEventHandler(mvarSelectedSubsystemProps_PropertyEditValueFromMasterListInvoked);
			}
			_mvarSelectedSubsystemProps = value;
			if (_mvarSelectedSubsystemProps != null)
			{
				_mvarSelectedSubsystemProps.PropertyEditValueFromMasterListInvoked += new Properties.PropertyEditValueFromMasterListInvokedEventHandler(mvarSelectedSubsystemProps_PropertyEditValueFromMasterListInvoked);
			}
		}
	}

	public static void SetResourceManager(VestLocalization.ResManager oResourceManager)
	{
		resManager = oResourceManager;
	}

	private void PropGridType_Load(object sender, EventArgs e)
	{
		PropGridType.CaptionFontBold = false;
	}

	private void PropGridModelProperties_Load(object sender, EventArgs e)
	{
		PropGridModelProperties.CaptionFontBold = false;
	}

	private void AddNewSubSystem_FormClosed(object sender, FormClosedEventArgs e)
	{
		// Setting the field to null after disposing keeps a repeated close from disposing it
		// again.
		if (mvarsubsystemData != null)
		{
			mvarsubsystemData.Dispose();
			mvarsubsystemData = null;
		}
	}

	private void AddNewSubSystem_Load(object sender, EventArgs e)
	{
		mvarsubsystemData = new SubSystemsData("", "", null, 0);
		mvarUnitType = mvarsubsystemData.GetCurrentDataUnitType();
		// The type property set comes back through the ref argument and is written to the field
		// before its event is subscribed below.
		Properties prop = mvarSubsystemTypeProp;
		mvarSelectedSubsystemProps = mvarsubsystemData.GetHyDrawSubSystemProperties(mvarApplication, ref prop, mvarUnitType);
		mvarSubsystemTypeProp = prop;
		mvarSubsystemTypeProp.PropertyEditValueFromMasterListInvoked += mvarSubsystemTypeProp_PropertyEditValueFromMasterListInvoked;
		PropGridModelProperties.SelectedObject = mvarSelectedSubsystemProps;
		PropGridType.SelectedObject = mvarSubsystemTypeProp;
	}

	public AddNewSubSystem(string Application)
	{
		InitializeComponent();
		mvarApplication = Application;
		// The title goes in by ref so the resource update can replace it along with the control
		// texts.
		string oFormName = base.Text;
		resManager.UpdateFromResourceFile(base.Controls, ref oFormName);
		base.Text = oFormName;
		// Assigning through the properties makes the butOK setter remove and re-add its Click
		// handler, leaving exactly one subscription.
		butOK = _butOK;
		butCancel = _butCancel;
		lblsymbol = _lblsymbol;
		// The names lose their underscore only after UpdateFromResourceFile, so that lookup saw
		// the underscored names.
		_butOK.Name = "butOK";
		_butCancel.Name = "butCancel";
		_lblsymbol.Name = "lblsymbol";
	}

	private void mvarSubsystemTypeProp_PropertyEditValueFromMasterListInvoked(object sender, PropertyValueChangedEventArgs e)
	{
		// Only the Category property opens the picker; master-list edits of any other type
		// property change nothing.
		if (e.PropertyChanged.InternalName == "Category")
		{
			SelectSubSystemPropFromMaster.SetResourceManager(resManager);
			SelectSubSystemPropFromMaster frmOBJ = new SelectSubSystemPropFromMaster(e.PropertyChanged.InternalName);
			if (frmOBJ.ShowDialog() == DialogResult.OK)
			{
				e.PropertyChanged.Value = frmOBJ.SelectedItem;
			}
		}
	}

	private void mvarSelectedSubsystemProps_PropertyEditValueFromMasterListInvoked(object sender, PropertyValueChangedEventArgs e)
	{
		SelectSubSystemPropFromMaster.SetResourceManager(resManager);
		SelectSubSystemPropFromMaster frmOBJ = new SelectSubSystemPropFromMaster(e.PropertyChanged.InternalName);
		if (frmOBJ.ShowDialog() == DialogResult.OK)
		{
			// The current value is the fallback: if reading SelectedItem throws, the property is
			// reassigned its old value.
			string newVal = e.PropertyChanged.Value;
			try
			{
				newVal = frmOBJ.SelectedItem;
			}
			catch (Exception)
			{
			}
			e.PropertyChanged.Value = newVal;
		}
	}

	private void butOK_Click(object sender, EventArgs e)
	{
		string tVal = mvarSubsystemTypeProp.Item("Category").Value;
		// A category of only spaces counts as empty.
		if (string.IsNullOrEmpty(tVal.Trim()))
		{
			Interaction.MsgBox(resManager.GetString("EnterCategory"), MsgBoxStyle.ApplicationModal, Text);
			return;
		}
		string missingVal = string.Empty;
		string NewModelCode = mvarSelectedSubsystemProps.Item("ModelCode").Value;
		// The checks run in order: category, then a duplicate model code, then required fields;
		// only the first failure is reported. With none, the sub-system is saved under its model
		// code, which also names its drawing.
		if (mvarsubsystemData.IsModelCodeExist(NewModelCode))
		{
			Interaction.MsgBox(resManager.GetString("SubSystemModelCodeAlreadyExists"), MsgBoxStyle.ApplicationModal, Text);
		}
		else if (!mvarsubsystemData.ValidateForRequiredData(mvarSelectedSubsystemProps, ref missingVal))
		{
			// missingVal, filled through ref by the validator, names the missing field in the
			// message.
			Interaction.MsgBox(resManager.GetString("Enter") + " " + missingVal + ".", MsgBoxStyle.ApplicationModal, Text);
		}
		else if (mvarsubsystemData.AddSubSystem(mvarSelectedSubsystemProps, NewModelCode, mvarApplication, tVal, mvarUnitType))
		{
			// Setting DialogResult on a modal form closes it, which raises FormClosed and disposes
			// the data object.
			DialogResult = DialogResult.OK;
		}
	}
}
