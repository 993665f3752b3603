using System.Collections.Generic;

namespace JALVINO.Mall.Service.Model
{
    /// <summary>Result of a service call (MServiceBase.Invoke).</summary>
    public class MInvokeResult
    {
        public bool Success { get; set; }
        public int Code { get; set; }
        public string Message { get; set; }
        public object Result { get; set; }
    }

    /// <summary>A paid POS order.</summary>
    public class MOrder
    {
        public string FlowNo { get; set; }
        public string CardId { get; set; }
        public string OpenId { get; set; }
        public decimal PayAmt { get; set; }
        public List<MItem> Items { get; set; } = new List<MItem>();
    }

    /// <summary>An item of an order: item, class and brand numbers.</summary>
    public class MItem
    {
        public string ItemNo { get; set; }
        public string ClsNo { get; set; }
        public string BrandNo { get; set; }
    }
}
