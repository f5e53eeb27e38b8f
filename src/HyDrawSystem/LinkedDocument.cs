using System;
using System.ComponentModel;
using System.Globalization;

namespace HyDrawSystem
{
	/// <summary>
	/// A document or CAD file linked to a model. In a grid it is a row captioned with the file
	/// name that shows the description and opens onto its read-only details.
	/// </summary>
	[TypeConverter(typeof(LinkedDocumentConverter))]
	public class LinkedDocument
	{
		[ReadOnly(true)]
		public string FileName { get; set; }

		[ReadOnly(true)]
		public string Description { get; set; }

		/// <summary>The full folder: the library lookup path joined with the document's folder.</summary>
		[ReadOnly(true)]
		public string FolderPath { get; set; }

		/// <summary>The ID of the document's (or CAD file's) row in its library table.</summary>
		[Browsable(false)]
		public int LinkedTableFileID { get; set; }
	}

	/// <summary>Shows a LinkedDocument row as its description, expandable to its details.</summary>
	internal class LinkedDocumentConverter : ExpandableObjectConverter
	{
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is LinkedDocument document)
				return document.Description ?? string.Empty;
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
