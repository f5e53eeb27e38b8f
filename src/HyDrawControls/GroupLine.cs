/*
 * Draws the caption at the top-left corner and a rule from just past the caption to the right
 * edge, level with the middle of the caption. Each property setter invalidates the control, and
 * ResizeRedraw repaints it on a resize, so the rule always reaches the current width.
 */
using System.Drawing;
using System.Windows.Forms;

namespace HyDrawControls
{
	/// <summary>A group header: a caption followed by a horizontal rule across the rest of the control.</summary>
	public class GroupLine : Control
	{
		private string caption = string.Empty;
		private Color lineColor = Color.DarkGray;
		private Color textColor = SystemColors.ControlText;

		public GroupLine()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		}

		public string Caption { get => caption; set { caption = value ?? string.Empty; Invalidate(); } }
		public Color LineColor { get => lineColor; set { lineColor = value; Invalidate(); } }
		public Color TextColor { get => textColor; set { textColor = value; Invalidate(); } }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Size text = TextRenderer.MeasureText(e.Graphics, caption, Font);
			TextRenderer.DrawText(e.Graphics, caption, Font, Point.Empty, textColor);
			// Integer half of the measured text height; a caption 15 pixels tall puts the rule at
			// y = 7.
			int y = text.Height / 2;
			using (var pen = new Pen(lineColor))
				e.Graphics.DrawLine(pen, text.Width + 2, y, Width, y);
		}
	}
}
