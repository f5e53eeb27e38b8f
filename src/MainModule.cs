namespace FenroVel
{
	/// <summary>The program's module; FSelectFile imports it and uses none of its members yet.</summary>
	public static class MainModule
	{
	}
}
