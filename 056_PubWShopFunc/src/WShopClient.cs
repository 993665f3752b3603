using System.Collections.Generic;

namespace PubWShopFunc
{
    /// <summary>
    /// Client of the W-Shop order service (couriers, delivery staff, order shipping).
    /// </summary>
    public class WShopClient
    {
        public WShopResponse<List<ExpressCompany>> GetExpressCompany(GetExpressCompanyRequest request)
        {
            // These calls send no shopid/timestamp/sign headers, because only the V3 client signs.
            // The shop is named by shopid in the body.
            return WShopHttp.Post<List<ExpressCompany>>(request, request.BuildBody());
        }

        public WShopResponse<List<DeliveryStaffDTO>> GetDeliveryStaff(GetDeliveryStaffRequest request)
        {
            return WShopHttp.Post<List<DeliveryStaffDTO>>(request, request.BuildBody());
        }

        public WShopResponse<string> UpdateOrderDeliver(UpdateOrderDeliverRequest request)
        {
            return WShopHttp.Post<string>(request, request.BuildBody());
        }
    }
}
