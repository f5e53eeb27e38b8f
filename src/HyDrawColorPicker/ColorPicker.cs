using System.Drawing;

namespace HyDrawColorPicker
{
	public class ColorPicker
	{
		/// <summary>The colour with each of red, green and blue turned round (255 less it), alpha kept: text in it stays readable on the given colour.</summary>
		public static Color GetInvertedColor(Color c)
		{
			return Color.FromArgb(c.A, 255 - c.R, 255 - c.G, 255 - c.B);
		}
	}
}
