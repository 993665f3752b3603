namespace Setup
{
    /// <summary>
    /// What SIXmlHelper opens: a site's Web.config (given its folder) or any other XML file (given its full path).
    /// </summary>
    public enum XmlType
    {
        WebConfig,
        XmlFile
    }
}
