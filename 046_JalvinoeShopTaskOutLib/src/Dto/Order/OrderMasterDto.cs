/*
 * Order header that extends the stored order entity with refund and cancel reason lists, the
 * latest refund reason and a status description.
 */
using Jalvino.eShop.TaskOutLib.Entity;
using System.Collections.Generic;

namespace Jalvino.eShop.TaskOutLib.Dto.Order
{
    public class OrderMasterDto:t_takeaway_orders
    {
        public List<TakeawayOrderRefundReason> RefundReasonList { get; set; }
        public List<TakeawayOrderRefundReason> CancelReasonList { get; set; }
        public TakeawayOrderRefundReason LastRefundReason { get; set; }
        public string StatusDes { get; set; }
    }
}
