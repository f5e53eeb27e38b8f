using System;
using System.Drawing;
using System.Windows.Forms;

namespace HyDrawColorPicker
{
	/// <summary>
	/// A drop-down list of line colours as the CAD program names them: ByLayer (Color.Empty, index 0),
	/// the seven standard colours (index 1 red to 7 white) and the colours added with Addcontrol, each
	/// with its swatch. An item added as text (the form's "Select Color...") opens a colour dialog and
	/// adds the colour picked there.
	/// </summary>
	public class AcColorComboBox : ComboBox
	{
		private sealed class Entry
		{
			public Color Color;
			public string Name;
			public override string ToString() => Name;
		}

		private int lastIndex;

		public AcColorComboBox()
		{
			DrawMode = DrawMode.OwnerDrawFixed;
			DropDownStyle = ComboBoxStyle.DropDownList;
			Items.Add(new Entry { Color = Color.Empty, Name = "ByLayer" });
			foreach (var standard in new[] { ("Red", Color.Red), ("Yellow", Color.Yellow), ("Green", Color.Lime), ("Cyan", Color.Cyan), ("Blue", Color.Blue), ("Magenta", Color.Magenta), ("White", Color.White) })
				Items.Add(new Entry { Color = standard.Item2, Name = standard.Item1 });
			SelectedIndex = 0;
		}

		/// <summary>The colour chosen; Color.Empty for ByLayer. Setting it selects the entry of that colour, if the list has one.</summary>
		public Color Color
		{
			get { return SelectedItem is Entry entry ? entry.Color : Color.Empty; }
			set
			{
				int index = IndexOf(value);
				if (index >= 0)
					SelectedIndex = index;
			}
		}

		/// <summary>The position of the chosen entry: 0 ByLayer, 1 to 7 the standard colours, then the added ones.</summary>
		public int ColorIndex
		{
			get { return SelectedIndex; }
			set
			{
				if (value >= 0 && value < Items.Count && Items[value] is Entry)
					SelectedIndex = value;
			}
		}

		/// <summary>Adds an entry for the colour after the other colours, unless the list has one already.</summary>
		public void Addcontrol(Color c)
		{
			if (IndexOf(c) < 0)
			{
				int end = 0;
				while (end < Items.Count && Items[end] is Entry)
					end++;
				Items.Insert(end, new Entry { Color = c, Name = c.IsNamedColor ? c.Name : c.R + "," + c.G + "," + c.B });
			}
		}

		private int IndexOf(Color c)
		{
			for (int i = 0; i < Items.Count; i++)
			{
				if (Items[i] is Entry entry && (entry.Color.IsEmpty ? c.IsEmpty : !c.IsEmpty && entry.Color.ToArgb() == c.ToArgb()))
					return i;
			}
			return -1;
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			if (SelectedItem is Entry)
				lastIndex = SelectedIndex;
			base.OnSelectedIndexChanged(e);
		}

		protected override void OnSelectionChangeCommitted(EventArgs e)
		{
			if (SelectedIndex >= 0 && !(SelectedItem is Entry))
			{
				using (var dialog = new ColorDialog { Color = ((Entry)Items[lastIndex]).Color, FullOpen = true })
				{
					if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
					{
						Addcontrol(dialog.Color);
						Color = dialog.Color;
					}
					else
						SelectedIndex = lastIndex;
				}
			}
			base.OnSelectionChangeCommitted(e);
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0)
			{
				object item = Items[e.Index];
				var swatch = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, 20, e.Bounds.Height - 5);
				if (item is Entry entry)
				{
					if (!entry.Color.IsEmpty)
					{
						using (var brush = new SolidBrush(entry.Color))
							e.Graphics.FillRectangle(brush, swatch);
					}
					e.Graphics.DrawRectangle(Pens.Black, swatch);
				}
				TextRenderer.DrawText(e.Graphics, item.ToString(), e.Font, new Point(swatch.Right + 4, e.Bounds.Top + 1), e.ForeColor);
			}
			e.DrawFocusRectangle();
			base.OnDrawItem(e);
		}
	}
}
