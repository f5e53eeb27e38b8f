using System;

namespace HyDrawSystem
{
	/// <summary>
	/// One editable property of a model, type, port or connection line, as one row of a property
	/// grid. InternalName is the key (the database column or internal name), Name the caption.
	/// Setting Value to a different text tells every Properties that holds the spec, which raises
	/// its PropertyValueChanged.
	/// </summary>
	public class PropertySpec
	{
		/// <summary>
		/// The property data types. The numbers are PropertyDataType.PropertyTypeID in the
		/// library database and are stored and compared as such: keep them.
		/// The other names are the spellings the callers use for the same four types.
		/// </summary>
		public enum EnumDataType
		{
			Text = 1,
			/// <summary>A number, with a unit when UnitCategory is set.</summary>
			Number = 2,
			Currency = 3,
			/// <summary>Yes/No; the value holds the localized "Yes" or "No".</summary>
			Boolean = 4,
			/// <summary>Only the values of the selection list are allowed. Not a database type.</summary>
			LookUp = 5,

			eNUMBER = Number,
			DOUBLE = Number,
			Lenght = Number,
			clsDataUnit = Number,
			UnitBasedAlphaNumericType = Number,
			NumericReal = Number,
			TDouble = Number,
			DataTypeDouble = Number,
			Real = Number,
			numeric = Number,
			DataTypeCurrency = Currency,
			Integer = Currency,
			TBoolean = Boolean,
			clsDataBoolean = Boolean
		}

		private string mvarValue = string.Empty;
		private string mvarInitalValue = string.Empty;

		/// <summary>Raised when Value is set to a different text; Properties listens to it.</summary>
		internal event EventHandler ValueChanged;

		public PropertySpec()
		{
			Datatype = EnumDataType.Text;
			Visible = true;
		}

		/// <summary>The key: Properties.Item(name) finds the spec by it, ignoring case.</summary>
		public string InternalName { get; set; }

		/// <summary>The caption shown in the grid, with the unit for numbers ("Bore {mm}").</summary>
		public string Name { get; set; }

		/// <summary>The value as text; never null (null is stored as empty).</summary>
		public string Value
		{
			get
			{
				return mvarValue;
			}
			set
			{
				string newValue = value ?? string.Empty;
				if (string.Equals(mvarValue, newValue, StringComparison.Ordinal))
					return;
				mvarValue = newValue;
				ValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>The value as loaded; a Value that differs from it is an unsaved edit.</summary>
		public string InitalValue
		{
			get
			{
				return mvarInitalValue;
			}
			set
			{
				mvarInitalValue = value ?? string.Empty;
			}
		}

		public EnumDataType Datatype { get; set; }

		/// <summary>The unit category ID of a number; 0 for none.</summary>
		public int UnitCategory { get; set; }

		public int SortKey { get; set; }

		/// <summary>Whether the property can be shown as a label on the drawing.</summary>
		public bool Displayable { get; set; }

		/// <summary>A spec that is not visible is left out of the grid.</summary>
		public bool Visible { get; set; }

		public bool IsReadonly { get; set; }

		/// <summary>
		/// Offer a drop-down: the SelectionList, or for a Boolean spec without one the localized
		/// Yes and No.
		/// </summary>
		public bool ShowList { get; set; }

		public string[] SelectionList { get; set; }

		/// <summary>Only values of the list may be chosen; otherwise the list is a suggestion.</summary>
		public bool ExclusiveList { get; set; }

		/// <summary>
		/// Show a "..." button in the grid; pressing it raises the owner's
		/// PropertyEditValueFromMasterListInvoked, whose handler picks the value.
		/// </summary>
		public bool ValueFromMasterList { get; set; }

		/// <summary>
		/// The value read as a Yes/No: false for empty, "No" (English or localized), "False" and
		/// "0"; any other text is true.
		/// </summary>
		public bool ValueToBoolean()
		{
			string text = mvarValue.Trim();
			if (text.Length == 0)
				return false;
			if (text.Equals("No", StringComparison.OrdinalIgnoreCase) || text.Equals("False", StringComparison.OrdinalIgnoreCase) || text == "0")
				return false;
			string localNo = LocalizedText("No");
			return !text.Equals(localNo, StringComparison.CurrentCultureIgnoreCase);
		}

		/// <summary>The localized "Yes" and "No", in that order, as the program's forms write them.</summary>
		internal static string[] YesNoList()
		{
			return new[] { LocalizedText("Yes"), LocalizedText("No") };
		}

		private static string LocalizedText(string key)
		{
			return new VestLocalization.ResManager().GetString(key) ?? key;
		}
	}
}
