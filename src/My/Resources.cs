using System.Drawing;

namespace FenroVel.My.Resources
{
	/// <summary>The images the screens name. The program ships no image files, so each is a blank 16 x 16 placeholder.</summary>
	internal static class Resources
	{
		private static Bitmap Blank() => new Bitmap(16, 16);

		internal static Bitmap AddNew_New => Blank();
		internal static Bitmap SaveAs_New => Blank();
		internal static Bitmap Delete_32 => Blank();
		internal static Bitmap MoveUp_New => Blank();
		internal static Bitmap MoveDown_New => Blank();
		internal static Bitmap Expand => Blank();
		internal static Bitmap collapse_16 => Blank();
		internal static Bitmap Open_standing_folder => Blank();
		internal static Bitmap Closed_standing_folder_64_32_24_16 => Blank();
		internal static Bitmap MissingSymbol => Blank();
	}
}
