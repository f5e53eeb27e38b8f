/*
 * Shows a line colour in a grid cell as a filled swatch beside its name. The column constructor
 * installs the cell as its template. The cell turns its value into display text and then paints
 * the background, border, swatch and text itself. A value that is not a Color, such as "BYLAYER",
 * gets an empty outlined swatch beside its text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FenroVel.ColorPickerCombo
{
	/// <summary>A grid column whose cells show a line colour: a Color, or the text "BYLAYER".</summary>
	public class ColorPickerColumn : DataGridViewColumn
	{
		/// <summary>
		/// Passing the cell to the base constructor makes it the template for every cell in this
		/// column.
		/// </summary>
		public ColorPickerColumn() : base(new ColorPickerCell())
		{
		}
	}

	/// <summary>A cell that shows its colour as a swatch beside the colour's name; a value that is no Color (ByLayer) shows as its text.</summary>
	public class ColorPickerCell : DataGridViewCell
	{
		public override System.Type ValueType => typeof(object);

		protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
		{
			// A null value shows as an empty string.
			return value is Color color ? color.Name : value?.ToString() ?? string.Empty;
		}

		public override System.Type FormattedValueType => typeof(string);

		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
			bool selected = (cellState & DataGridViewElementStates.Selected) != 0;
			using (var background = new SolidBrush(selected ? cellStyle.SelectionBackColor : cellStyle.BackColor))
				graphics.FillRectangle(background, cellBounds);
			PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
			// The swatch is 20 pixels wide and inset 3 pixels. A 22-pixel-high cell gives a swatch
			// 15 pixels high.
			var swatch = new Rectangle(cellBounds.Left + 3, cellBounds.Top + 3, 20, cellBounds.Height - 7);
			if (value is Color color)
			{
				using (var brush = new SolidBrush(color))
					graphics.FillRectangle(brush, swatch);
			}
			// The outline is drawn even when there is no fill, so non-Color values still show a
			// box.
			graphics.DrawRectangle(Pens.Black, swatch);
			// The text starts 4 pixels right of the swatch. Its width of cell width minus 28 ends
			// it one pixel inside the cell's right edge.
			TextRenderer.DrawText(graphics, formattedValue as string, cellStyle.Font, new Rectangle(swatch.Right + 4, cellBounds.Top, cellBounds.Width - swatch.Width - 8, cellBounds.Height), selected ? cellStyle.SelectionForeColor : cellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
		}
	}
}
