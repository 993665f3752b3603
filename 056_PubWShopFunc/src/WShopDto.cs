using System.Collections.Generic;

namespace PubWShopFunc
{
    /// <summary>
    /// The shop a POS belongs to. key and offset are the shop's private secret key and offset
    /// (AES key and IV) that sign the V3 calls.
    /// </summary>
    public class WShopRequest
    {
        public string shopid { get; set; }
        public string key { get; set; }
        public string offset { get; set; }
    }

    public class ExpressCompany
    {
        public long Id { get; set; }
        public string expressname { get; set; }
    }

    public class DeliveryStaffDTO
    {
        public long id { get; set; }
        public string staff_name { get; set; }
        public string staff_tel { get; set; }
        /// <summary>Branches the staff member delivers for, e.g. "01,02"; empty means every branch.</summary>
        public string branchNos { get; set; }
    }

    public class GetExpressCompanyRequest : WShopRequestBase
    {
        public GetExpressCompanyRequest(string shopid)
        {
            this.shopid = shopid;
        }

        public string shopid { get; set; }

        protected override string ApiPath { get { return "api/express/list"; } }
    }

    public class GetDeliveryStaffRequest : WShopRequestBase
    {
        public GetDeliveryStaffRequest(string shopid)
        {
            this.shopid = shopid;
        }

        public string shopid { get; set; }

        protected override string ApiPath { get { return "api/delivery/staff/list"; } }
    }

    /// <summary>
    /// Shipping of a W-Shop order. delivery_type: 1 courier (express_company), 2 in-house delivery (delivery_man).
    /// </summary>
    public class UpdateOrderDeliverRequest : WShopRequestBase
    {
        public string orderno { get; set; }
        public string shopid { get; set; }
        public int delivery_type { get; set; }
        public long? express_company { get; set; }
        public string other_express_company_name { get; set; }
        public string other_express_no { get; set; }
        public long? delivery_man { get; set; }
        public string delivery_man_name { get; set; }
        public string delivery_tel { get; set; }
        public int isotherexpress { get; set; }
        /// <summary>"1" once the service answers that the order was already shipped.</summary>
        public string transmissionStatus { get; set; }

        protected override string ApiPath { get { return "api/order/deliver"; } }
    }

    /// <summary>
    /// One lucky-draw chance earned by a sale; amount and activityAmount are in cents.
    /// </summary>
    public class AwardInfoNew
    {
        public string orderNo { get; set; }
        public string cardId { get; set; }
        public string shopId { get; set; }
        public string payRewardId { get; set; }
        public int addTimes { get; set; }
        public string openid { get; set; }
        public string branchNo { get; set; }
        public decimal amount { get; set; }
        public decimal activityAmount { get; set; }
    }

    internal class UpdateAwardNumberRequest : WShopRequestBase
    {
        public List<AwardInfoNew> awards { get; set; }

        protected override string ApiPath { get { return "api/v3/award/update"; } }
    }
}
