namespace HyDrawSystem.Utilities
{
	/// <summary>The kind of library item whose display properties are edited.</summary>
	public enum EnumItemType
	{
		Component_Type = 0,
		ExternalPort_Type = 1,
		Connection = 2,

		/// <summary>A component model: the same as Component_Type.</summary>
		Model = Component_Type
	}
}
