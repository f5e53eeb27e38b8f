namespace HyDrawSystem
{
	/// <summary>The documents and CAD files linked to a model; both start as empty lists.</summary>
	public class LinkedData
	{
		public LinkedData()
		{
			LinkedDocuments = new LinkedDocuments();
			LinkedGeometries = new LinkedDocuments();
		}

		public LinkedDocuments LinkedDocuments { get; set; }

		/// <summary>The linked CAD (geometry) files.</summary>
		public LinkedDocuments LinkedGeometries { get; set; }
	}
}
