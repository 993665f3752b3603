/*
 * Describes one column of a print grid template: the field it shows, its title, width, order,
 * visibility, alignment, formatter and sum setting, grouped under a template number.
 */
namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    public class PrintGridColumnDTO
    {
        public decimal temp_no { get; set; }
        public bool hidden { get; set; }
        public int? orderIndex { get; set; }
        public int? width { get; set; }
        public string field { get; set; }
        public string title { get; set; }
        public string formatter { get; set; }
        public string align { get; set; }
        public string halign { get; set; }
        public string sum { get; set; }
    }
}
