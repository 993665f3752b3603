/*
 * Pairs a dest column name with a source column name for import.
 */
namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    public class ImportColumnMap
    {
        public string dest { get; set; }
        public string source { get; set; }
    }
}
