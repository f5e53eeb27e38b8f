namespace HyDrawSystem.Utilities.Modules
{
	public static class Constants
	{
		/// <summary>Property data types, as the PropertyDataType column of the library stores them.</summary>
		public enum AspenPropertyDataTypesEnum
		{
			/// <summary>Yes/No; the same number as PropertySpec.EnumDataType.Boolean.</summary>
			isYesNoDataType = 4
		}
	}
}
