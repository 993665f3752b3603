/*
 * Print request holding two long ids, a print type number and a refund id string.
 */
namespace Jalvino.eShop.TaskOutLib.Dto
{
    public class PrintDto
    {
        /// <summary>
        /// 订单id
        /// </summary>
        public long Id { get;set; }
        public long OrderId { get;set; } 
        public int print_type { get;set; }
        public string  RefundId { get; set; }

    }
}
