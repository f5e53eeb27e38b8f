namespace HyDrawControls
{
	/// <summary>The controls' logger; DisplayPropertyCtl imports it and uses none of its members yet.</summary>
	public static class cLogger
	{
	}
}
