namespace HyDrawSystem
{
	/// <summary>
	/// A model being edited: its properties, its accessories and its linked documents. The
	/// master-list "..." buttons of its own model data and of its accessories' model data are
	/// passed on as ModelDataEditValeInvoked and AccesryModelDataEditValueInvoked.
	/// </summary>
	public class Component
	{
		public delegate void ModelDataEditValeInvokedEventHandler(object sender, PropertyValueChangedEventArgs e);
		public delegate void AccesryModelDataEditValueInvokedEventHandler(object sender, AccesryPropertyChangedEventArgs e);

		/// <summary>A value of ModelData is to be picked from the master list; the handler sets e.PropertyChanged.Value.</summary>
		public event ModelDataEditValeInvokedEventHandler ModelDataEditValeInvoked;

		/// <summary>A value of an accessory's model data is to be picked from the master list.</summary>
		public event AccesryModelDataEditValueInvokedEventHandler AccesryModelDataEditValueInvoked;

		public Component()
		{
			ModelData = new ModelData();
			ModelData.PropertyEditValueFromMasterListInvoked += ModelData_PropertyEditValueFromMasterListInvoked;
			Accessories = new Accessories();
			Accessories.ItemAdded += Accessories_ItemAdded;
			Accessories.ItemRemoved += Accessories_ItemRemoved;
			LinkedData = new LinkedData();
		}

		/// <summary>The model's properties; the same object for the component's lifetime.</summary>
		public ModelData ModelData { get; }

		/// <summary>The model's accessories; the same object for the component's lifetime.</summary>
		public Accessories Accessories { get; }

		public LinkedData LinkedData { get; }

		private void ModelData_PropertyEditValueFromMasterListInvoked(object sender, PropertyValueChangedEventArgs e)
		{
			ModelDataEditValeInvoked?.Invoke(this, e);
		}

		private void Accessories_ItemAdded(Accessory item)
		{
			item.ModelData.PropertyEditValueFromMasterListInvoked += AccessoryModelData_PropertyEditValueFromMasterListInvoked;
		}

		private void Accessories_ItemRemoved(Accessory item)
		{
			item.ModelData.PropertyEditValueFromMasterListInvoked -= AccessoryModelData_PropertyEditValueFromMasterListInvoked;
		}

		private void AccessoryModelData_PropertyEditValueFromMasterListInvoked(object sender, PropertyValueChangedEventArgs e)
		{
			var args = new AccesryPropertyChangedEventArgs(e.PropertyChanged);
			AccesryModelDataEditValueInvoked?.Invoke(this, args);
			e.PropertyChanged = args.PropertyChanged;
		}
	}
}
