using System;
using System.Drawing;
using System.Windows.Forms;

namespace HyDrawColorPicker
{
	/// <summary>A control that shows a colour picker's current colour and text, and whether its drop-down is open.</summary>
	public interface IDropDownDisplayAdapter
	{
		Control Adaptee { get; }
		Color Color { get; set; }
		bool HasDropDownAppearance { get; set; }
		string Text { get; set; }
		event EventHandler DropDownAppearanceChanged;
	}
}
