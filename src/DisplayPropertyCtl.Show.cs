/*
 * Loads one saved display definition into this editor, which has three property slots, each with a
 * property box, a prefix box, a suffix box, a unit check box and a selection button.
 * ShowDisplayProperty first resets the stored values of every slot. It then asks the data object
 * for the definition's property rows, and fills slot 1, 2 or 3 according to each row's PropIndex.
 * Every data lookup is a late-bound call on the object given through DataIntObject, so that object
 * must be set before a positive Id is shown. The unit text follows the unit system set through
 * unitType.
 */
using System;
using System.Data;
using Microsoft.VisualBasic.CompilerServices;

namespace FenroVel;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public partial class DisplayPropertyCtl : global::System.Windows.Forms.UserControl
{
	private HyDrawSystem.Utilities.EnumItemType mvarItemType;
	/// <summary>
	/// Held as dynamic, so each lookup below binds at run time against whatever object the caller
	/// supplied.
	/// </summary>
	private dynamic mvarDataObject;
	/// <summary>
	/// Passed to both unit lookups, so the unit text shown beside a property matches this unit
	/// system.
	/// </summary>
	private HyDrawSystem.Utilities.EnumUnitType CurntUnitType;
	/// <summary>
	/// The display names of the three slots as loaded; empty when the definition has no row for
	/// that slot.
	/// </summary>
	private string oProperty1;
	private string oProperty2;
	private string oProperty3;
	/// <summary>
	/// The ShowUnit flags as stored in the definition, which can differ from what the check boxes
	/// show.
	/// </summary>
	private bool oShowUnit1;
	private bool oShowUnit2;
	private bool oShowUnit3;
	private int oDisplayTag;
	private string oCaption;
	private global::System.ComponentModel.IContainer components;
	internal global::System.Windows.Forms.Button butSelProp3;
	internal global::System.Windows.Forms.Button butSelProp2;
	internal global::System.Windows.Forms.Button butSelProp1;
	internal global::System.Windows.Forms.Label Label0;
	internal global::System.Windows.Forms.Label Label2;
	internal global::System.Windows.Forms.Label Label5;
	internal global::System.Windows.Forms.Label Label1;
	internal global::System.Windows.Forms.TextBox TxtDisplayName;
	internal global::System.Windows.Forms.Label lblP3suffix;
	internal global::System.Windows.Forms.Label lblP2suffix;
	internal global::System.Windows.Forms.Label lblP1suffix;
	internal global::System.Windows.Forms.Label lblP3prefix;
	internal global::System.Windows.Forms.Label lblP2prefix;
	internal global::System.Windows.Forms.Label lblP1prefix;
	internal global::System.Windows.Forms.TextBox txtProp3Suffix;
	internal global::System.Windows.Forms.TextBox txtProp2Suffix;
	internal global::System.Windows.Forms.TextBox txtProp1Suffix;
	internal global::System.Windows.Forms.TextBox txtProp3Prefix;
	internal global::System.Windows.Forms.TextBox txtProp2Prefix;
	internal global::System.Windows.Forms.TextBox txtProp1Prefix;
	internal global::System.Windows.Forms.TextBox txtProp3;
	internal global::System.Windows.Forms.CheckBox ChkProp3UnitDisplay;
	internal global::System.Windows.Forms.TextBox txtProp2;
	internal global::System.Windows.Forms.CheckBox ChkProp2UnitDisplay;
	internal global::System.Windows.Forms.TextBox txtProp1;
	internal global::System.Windows.Forms.CheckBox ChkProp1UnitDisplay;

	public HyDrawSystem.Utilities.EnumItemType ItemType
	{
		get
		{
			return mvarItemType;
		}
		set
		{
			mvarItemType = value;
		}
	}

	public object DataIntObject { get => mvarDataObject; set => mvarDataObject = value; }

	public HyDrawSystem.Utilities.EnumUnitType unitType { get => CurntUnitType; set => CurntUnitType = value; }

	/// <summary>
	/// Shows the definition Name with identifier Id; an Id of 0 or less only resets the slots and
	/// sets the name.
	/// </summary>
	public void ShowDisplayProperty(string Name, int Id)
	{
		ClearSelection();
		// The stored values and Tags of every slot are reset before any rows are read, so a slot
		// with no row in this definition keeps none of the previous definition's values.
		oProperty1 = string.Empty;
		txtProp1Prefix.Tag = string.Empty;
		txtProp1Suffix.Tag = string.Empty;
		oShowUnit1 = false;
		oProperty2 = string.Empty;
		txtProp2Prefix.Tag = string.Empty;
		txtProp2Suffix.Tag = string.Empty;
		oShowUnit2 = false;
		oProperty3 = string.Empty;
		txtProp3Prefix.Tag = string.Empty;
		txtProp3Suffix.Tag = string.Empty;
		oShowUnit3 = false;
		TxtDisplayName.Text = Name;
		oDisplayName = Name;
		// Id is kept boxed in the Tag; the test and the lookup below both read it back from there.
		TxtDisplayName.Tag = Id;
		ChkProp1UnitDisplay.Tag =  string.Empty;
		ChkProp2UnitDisplay.Tag = string.Empty;
		ChkProp3UnitDisplay.Tag = string.Empty;
		// Late-bound compare of the boxed Tag with 0, so the rows are fetched only for a positive
		// Id.
		if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(TxtDisplayName.Tag, 0, false)))
		{
			var xPropDt = default(DataTable);
			// Each row is read below by the columns isDesignProperty, PropertyID, PropIndex,
			// ShowUnit, Prefix and Suffix.
			xPropDt = (DataTable)((dynamic)mvarDataObject).GetDisplayPropertyInfo(Convert.ToInt32(TxtDisplayName.Tag));
			foreach (DataRow dr in xPropDt.Rows)
			{
				var isDesignProperty = Conversions.ToBoolean(dr["isDesignProperty"]);
				var PropId = Conversions.ToInteger(dr["PropertyID"]);
				var PropIndex = Conversions.ToInteger(dr["PropIndex"]);
				string xPropertyValue, xPropUnitValue = string.Empty;
				// Design properties and ordinary properties come from separate lookups. In both,
				// the unit is found from the property's internal name, not from its ID, together
				// with the current unit type.
				if (!isDesignProperty)
				{
					xPropertyValue = Conversions.ToString(((dynamic)mvarDataObject).GetPropertyDisplayName(PropId));
					xPropUnitValue = Conversions.ToString(((dynamic)mvarDataObject).GetPropertyUnits(((dynamic)mvarDataObject).GetPropertyInternalName(PropId), CurntUnitType));
				}
				else
				{
					xPropertyValue = Conversions.ToString(((dynamic)mvarDataObject).GetDesignPropertyDisplayName(PropId));
					xPropUnitValue = Conversions.ToString(((dynamic)mvarDataObject).GetDesignPropertyUnits(((dynamic)mvarDataObject).GetDesignPropertyInternalName(PropId), CurntUnitType));
				}
				var xShowUnit = Conversions.ToBoolean(dr["ShowUnit"]);
				// ToString turns a DBNull prefix or suffix into an empty string.
				var xPrefix = dr["Prefix"].ToString();
				var xSuffix = dr["Suffix"].ToString();
				// PropIndex chooses the slot; values other than 1, 2 and 3 are skipped, and a
				// later row with the same index overwrites an earlier one.
				if (PropIndex == 1)
				{
					txtProp1.Text = xPropertyValue;
					oProperty1 = xPropertyValue;
					// The property ID stays in the Tag, while Text holds only the display name.
					txtProp1.Tag = PropId;
					txtProp1Prefix.Text = xPrefix;
					// Text can be edited, but the Tag keeps the prefix as loaded.
					txtProp1Prefix.Tag = xPrefix;
					txtProp1Suffix.Text = xSuffix;
					txtProp1Suffix.Tag = xSuffix;
					txtProp1Prefix.Enabled = true;
					txtProp1Suffix.Enabled = true;
					// The unit box is enabled only for a property that has a unit, and its Tag
					// holds the unit text. Without a unit it is unchecked whatever was stored. For
					// example, ShowUnit true with an empty unit leaves the box unchecked while
					// oShowUnit1 is true.
					if (!string.IsNullOrEmpty(xPropUnitValue))
					{
						ChkProp1UnitDisplay.Tag = xPropUnitValue;
						ChkProp1UnitDisplay.Enabled = true;
						ChkProp1UnitDisplay.Checked = xShowUnit;
					}
					else
					{
						ChkProp1UnitDisplay.Tag = string.Empty;
						ChkProp1UnitDisplay.Checked = false;
						ChkProp1UnitDisplay.Enabled = false;
					}
					oProperty1 = xPropertyValue;
					txtProp1Prefix.Tag = xPrefix;
					txtProp1Suffix.Tag = xSuffix;
					oShowUnit1 = xShowUnit;
					// Records as a bool whether slot 1 holds a design property.
					butSelProp1.Tag = isDesignProperty;
				}
				else if (PropIndex == 2)
				{
					// Slot 2 is filled in the same way as slot 1.
					txtProp2.Text = xPropertyValue;
					oProperty2 = xPropertyValue;
					txtProp2.Tag = PropId;
					txtProp2Prefix.Text = xPrefix;
					txtProp2Prefix.Tag = xPrefix;
					txtProp2Suffix.Text = xSuffix;
					txtProp2Suffix.Tag = xSuffix;
					txtProp2Prefix.Enabled = true;
					txtProp2Suffix.Enabled = true;
					if (!string.IsNullOrEmpty(xPropUnitValue))
					{
						ChkProp2UnitDisplay.Tag = xPropUnitValue;
						ChkProp2UnitDisplay.Enabled = true;
						ChkProp2UnitDisplay.Checked = xShowUnit;
					}
					else
					{
						ChkProp2UnitDisplay.Tag = string.Empty;
						ChkProp2UnitDisplay.Checked = false;
						ChkProp2UnitDisplay.Enabled = false;
					}
					oShowUnit2 = xShowUnit;
					butSelProp2.Tag = isDesignProperty;
					oProperty2 = xPropertyValue;
					txtProp2Prefix.Tag = xPrefix;
					txtProp2Suffix.Tag = xSuffix;
					oShowUnit2 = xShowUnit;
				}
				else if (PropIndex == 3)
				{
					// Slot 3 is filled in the same way as slot 1.
					txtProp3.Text = xPropertyValue;
					txtProp3.Tag = PropId;
					oProperty3 = xPropertyValue;
					txtProp3Prefix.Text = xPrefix;
					txtProp3Prefix.Tag = xPrefix;
					txtProp3Suffix.Text = xSuffix;
					txtProp3Suffix.Tag = xSuffix;
					txtProp3Prefix.Enabled = true;
					txtProp3Suffix.Enabled = true;
					if (!string.IsNullOrEmpty(xPropUnitValue))
					{
						ChkProp3UnitDisplay.Tag = xPropUnitValue;
						ChkProp3UnitDisplay.Enabled = true;
						ChkProp3UnitDisplay.Checked = xShowUnit;
					}
					else
					{
						ChkProp3UnitDisplay.Tag = string.Empty;
						ChkProp3UnitDisplay.Checked = false;
						ChkProp3UnitDisplay.Enabled = false;
					}
					oProperty3 = xPropertyValue;
					txtProp3Prefix.Tag = xPrefix;
					txtProp3Suffix.Tag = xSuffix;
					oShowUnit3 = xShowUnit;
					oShowUnit3 = xShowUnit;
					butSelProp3.Tag = isDesignProperty;
				}
			}
		}
	}
}
