namespace HyDrawSystem.Utilities
{
	/// <summary>
	/// The unit system of the library data. The numbers are stored (UnitSetting.CurrentUnitType)
	/// and sent to the SQL builders, which take 1 as Imperial and anything else as Metric: keep
	/// them. The other names are the spellings the callers use for the same two values.
	/// </summary>
	public enum EnumUnitType
	{
		Metric = 0,
		Imperial = 1,

		SIUnit = Metric,
		US = Imperial,
		eImperial = Imperial,
		eUnitTypeImperial = Imperial,
		unitTypeImperial = Imperial
	}
}
