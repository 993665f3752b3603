using System.Collections.Generic;

namespace Jalvino.eShop.TaskOutLib.Dto.Order
{
    /// <summary>
    /// 退款原因
    /// </summary>
    public class TakeawayOrderRefundReason
    {

        /// <summary>
        /// 退款单编号
        /// </summary>
        public string refundId { get; set; }

        /// <summary>
        /// 退款原因 
        /// </summary>
        public string refundReason { get; set; }

        /// <summary>
        /// 拒绝原因
        /// </summary>
        public string refuseReason { get; set; }

        /// <summary>
        /// 同意原因
        /// </summary>
        public string agreeReason { get; set; }

        /// <summary>
        /// 退款类型
        /// </summary>
        public int refundType { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        public float refundPrice { get; set; }

        /// <summary>
        /// 商家应收
        /// </summary>
        public float settleAmount{get;set;}

        /// <summary>
        /// 退款状态 
        /// </summary>
        public string status { get; set; }


        /// <summary>
        /// 收货人电话
        /// </summary>
        public string consigneePhone { get; set; }

        /// <summary>
        ///  图片地址
        /// </summary>
        public string pictures { get; set; }

        /// <summary>
        /// 退款商品
        /// </summary>
        public List<TakeawayOrderRefundProduct> orderRefundProducts { get; set; }

    }
}
