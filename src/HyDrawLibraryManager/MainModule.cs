namespace HyDrawLibraryManager
{
	/// <summary>The library manager's module; FSelectFile imports it and uses none of its members yet.</summary>
	public static class MainModule
	{
	}
}
