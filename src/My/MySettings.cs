/*
 * Typed user settings over ApplicationSettingsBase. Each property reads and writes the base
 * indexer under its own name, and its DefaultSettingValue text is converted to the property's type
 * until a value has been stored. One synchronized instance is shared through Default and
 * MySettingsProperty.Settings, and MyProject holds a single Visual Basic Computer object.
 */
using System.Configuration;
using System.Drawing;

namespace FenroVel.My
{
	/// <summary>The user's settings, kept between runs by the framework's settings store.</summary>
	internal sealed class MySettings : ApplicationSettingsBase
	{
		/// <summary>
		/// Synchronized marks this instance so that access to its values is locked, which lets any
		/// thread use Default.
		/// </summary>
		public static MySettings Default { get; } = (MySettings)Synchronized(new MySettings());

		/// <summary>
		/// The indexer key must equal the property name; nameof keeps the two in step when a
		/// property is renamed. The default text "False" becomes the bool false.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("False")]
		public bool AccessoryChecked { get => (bool)this[nameof(AccessoryChecked)]; set => this[nameof(AccessoryChecked)] = value; }

		/// <summary>
		/// The default text "0, 0" converts to a Point at (0, 0), which every Point setting here
		/// returns before anything is saved.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("0, 0")]
		public Point CompDesnPropLocn { get => (Point)this[nameof(CompDesnPropLocn)]; set => this[nameof(CompDesnPropLocn)] = value; }

		[UserScopedSetting, DefaultSettingValue("0, 0")]
		public Point CompModlPropLocn { get => (Point)this[nameof(CompModlPropLocn)]; set => this[nameof(CompModlPropLocn)] = value; }

		[UserScopedSetting, DefaultSettingValue("0, 0")]
		public Point FFolderMgmtLocation { get => (Point)this[nameof(FFolderMgmtLocation)]; set => this[nameof(FFolderMgmtLocation)] = value; }

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool IsWebDocSelected { get => (bool)this[nameof(IsWebDocSelected)]; set => this[nameof(IsWebDocSelected)] = value; }

		/// <summary>
		/// An empty default means no value has been stored yet, so callers see an empty string
		/// rather than null.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("")]
		public string LastExportExcel { get => (string)this[nameof(LastExportExcel)]; set => this[nameof(LastExportExcel)] = value; }

		[UserScopedSetting, DefaultSettingValue("")]
		public string LastPath { get => (string)this[nameof(LastPath)]; set => this[nameof(LastPath)] = value; }

		[UserScopedSetting, DefaultSettingValue("")]
		public string LastUsedLibrary { get => (string)this[nameof(LastUsedLibrary)]; set => this[nameof(LastUsedLibrary)] = value; }

		[UserScopedSetting, DefaultSettingValue("0, 0")]
		public Point SelectDesignPropertyLocn { get => (Point)this[nameof(SelectDesignPropertyLocn)]; set => this[nameof(SelectDesignPropertyLocn)] = value; }

		[UserScopedSetting, DefaultSettingValue("0, 0")]
		public Point SelectDisplayPropLocn { get => (Point)this[nameof(SelectDisplayPropLocn)]; set => this[nameof(SelectDisplayPropLocn)] = value; }

		[UserScopedSetting, DefaultSettingValue("0, 0")]
		public Point SelectModelPropLocn { get => (Point)this[nameof(SelectModelPropLocn)]; set => this[nameof(SelectModelPropLocn)] = value; }

		/// <summary>
		/// This is the only bool setting whose default is true.
		/// </summary>
		[UserScopedSetting, DefaultSettingValue("True")]
		public bool SortOrderCheckForDocNCAD { get => (bool)this[nameof(SortOrderCheckForDocNCAD)]; set => this[nameof(SortOrderCheckForDocNCAD)] = value; }
	}

	internal static class MySettingsProperty
	{
		internal static MySettings Settings => MySettings.Default;
	}

	internal static class MyProject
	{
		/// <summary>
		/// The Computer object is created once, when the class is first used, and the same one is
		/// returned every time.
		/// </summary>
		internal static Microsoft.VisualBasic.Devices.Computer Computer { get; } = new Microsoft.VisualBasic.Devices.Computer();
	}
}
