namespace FenroVel
{
    /// <summary>
    /// The properties chosen for the XML export, kept in ExportXMLSettings.xml with XmlSerializer.
    /// The class and member names are the XML element names of the users' saved files: keep them.
    /// </summary>
    public class SearchCriteria
    {
        /// <summary>The chosen properties in order; null when none was ever chosen.</summary>
        public oPropertyy[] DisplayProperty { get; set; }

        public void AddProperty(oPropertyy oProperty)
        {
            int count = DisplayProperty == null ? 0 : DisplayProperty.Length;
            var properties = new oPropertyy[count + 1];
            if (count > 0)
                DisplayProperty.CopyTo(properties, 0);
            properties[count] = oProperty;
            DisplayProperty = properties;
        }
    }

    /// <summary>One property chosen for the XML export.</summary>
    public class oPropertyy
    {
        public string InternalName { get; set; }
    }
}
