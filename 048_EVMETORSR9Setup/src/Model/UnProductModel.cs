namespace EVMETOR.SR9.Setup.Model
{
    /// <summary>
    /// One installed product to uninstall: its Uninstall-entry GUID, folder, names and IIS site.
    /// </summary>
    public class UnProductModel
    {
        public string Guid { get; set; }
        public string Location { get; set; }
        public string Name { get; set; }
        public string ProductName { get; set; }
        public string WebSite { get; set; }
    }
}
