/*
 * Plain record of a plan_no, a decimal spec_price and a spec_flag string.
 */
namespace AutoPosProAPIImpl.Models
{
    public class PromPrice
    {
        public string plan_no { set; get; }
        public decimal spec_price { set; get; }
        public string spec_flag { set; get; }

    }
}
