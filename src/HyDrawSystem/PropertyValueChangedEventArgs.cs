using System;

namespace HyDrawSystem
{
	/// <summary>The spec whose value changed, or whose value is to be picked from the master list.</summary>
	public class PropertyValueChangedEventArgs : EventArgs
	{
		public PropertyValueChangedEventArgs(PropertySpec propertyChanged)
		{
			PropertyChanged = propertyChanged;
		}

		public PropertySpec PropertyChanged { get; set; }
	}

	/// <summary>The spec of an accessory's model data whose value is to be picked from the master list.</summary>
	public class AccesryPropertyChangedEventArgs : EventArgs
	{
		public AccesryPropertyChangedEventArgs(PropertySpec propertyChanged)
		{
			PropertyChanged = propertyChanged;
		}

		public PropertySpec PropertyChanged { get; set; }
	}
}
