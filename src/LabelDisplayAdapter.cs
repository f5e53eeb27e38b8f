/*
 * Wraps a WinForms Label so it can serve as the display of a colour drop-down. The constructor
 * styles the label as a bordered, centred, hand-cursor box. The chosen colour becomes its
 * background. Each mouse press on the label flips HasDropDownAppearance, which raises
 * DropDownAppearanceChanged only when the value really changes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using HyDrawColorPicker;

namespace FenroVel
{
	internal class LabelDisplayAdapter : IDropDownDisplayAdapter
	{
		private bool _HasDropDownAppearance;

		private Label __Label;

		/// <summary>
		/// Assigning a new label moves the MouseDown subscription from the old label to the new
		/// one, so only the current label toggles the state.
		/// </summary>
		private Label _Label
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return __Label;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__Label != null)
				{
					__Label.MouseDown -= _Label_MouseDown;
				}
				__Label = value;
				if (__Label != null)
				{
					__Label.MouseDown += _Label_MouseDown;
				}
			}
		}

		public Control Adaptee => _Label;

		public Color Color
		{
			get
			{
				return _Label.BackColor;
			}
			set
			{
				_Label.BackColor = value;
				_Label.ForeColor = ColorPicker.GetInvertedColor(value);
			}
		}

		public bool HasDropDownAppearance
		{
			get
			{
				return _HasDropDownAppearance;
			}
			set
			{
				// Setting the same value again is ignored, so listeners hear about real changes
				// only.
				if (value != _HasDropDownAppearance)
				{
					_HasDropDownAppearance = value;
					DropDownAppearanceChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public string Text
		{
			get
			{
				return _Label.Text;
			}
			set
			{
				_Label.Text = value;
			}
		}

		public event EventHandler DropDownAppearanceChanged;

		public LabelDisplayAdapter(Label adaptee)
		{
			Debug.Assert(adaptee != null);
			_Label = adaptee;
			_Label.TextAlign = ContentAlignment.MiddleCenter;
			_Label.Cursor = Cursors.Hand;
			_Label.BorderStyle = BorderStyle.FixedSingle;
		}

		private void _Label_MouseDown(object sender, MouseEventArgs e)
		{
			HasDropDownAppearance = !HasDropDownAppearance;
		}
	}
}
