/*
 * Plain record of operator, payment-method and amount fields. Every value, including par_value,
 * rate and rmb, is kept as text that callers have to parse.
 */
namespace EVMETOR.MODEL
{
    public class JkSheetModel
    {
        public string oper_id { get; set; }
        public string oper_name { get; set; }
        public string pay_way { get; set; }
        public string pay_name { get; set; }
        public string par_value { get; set; }
        public string rate { get; set; }
        public string rmb { get; set; }
        public string memo { get; set; }
    }
}
