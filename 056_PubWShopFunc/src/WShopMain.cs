using System.Collections.Generic;
using PubWShopFunc.V3;

namespace PubWShopFunc
{
    public static class WShopMain
    {
        /// <summary>
        /// Uploads lucky-draw chances through the V3 interface. Returns whether the service took the
        /// batch; erro gets the service's message (it may name orders already uploaded even on success).
        /// </summary>
        public static bool UpdateAwardNumberV3New(WShopRequest request, List<AwardInfoNew> list, ref string erro)
        {
            WShopClientV3 client = new WShopClientV3(request.shopid, request.key, request.offset);
            var res = client.UpdateAwardNumber(list);
            erro = res.message ?? string.Empty;
            return res.success;
        }
    }
}
