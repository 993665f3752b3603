/*
 * Salesperson id, name and status, all plain strings.
 */
namespace AutoPosAPI.Model
{
    public class SaleMan
    {
        public string SaleId { get; set; }

        public string SaleName { get; set; }

        public string SaleStatus { get; set; }
    }
}
