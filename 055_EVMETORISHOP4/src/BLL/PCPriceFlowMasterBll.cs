using System.Collections.Generic;
using System.Data;
using EVMETOR.ISHOP4.WEBSERVICE;

namespace EVMETOR.ISHOP4.BLL
{
    /// <summary>
    /// 调价与商品转换 of the price-flow sheets (t_pc_price_flow_master/detail).
    /// </summary>
    public class PCPriceFlowMasterBll
    {
        /// <summary>
        /// For the items asked about, the main items they are split from automatically (combine_sta "6"):
        /// item_no, main_item_no, item_qty (per main item) and the main item's sale_flag.
        /// </summary>
        public DataTable GetAutoConvertMainItemsDT(string[] itemNos)
        {
            var args = new List<object>();
            string inList = PosDb.InList(itemNos ?? new string[0], args);
            return PosDb.Query(@"select a.item_no, b.item_no as main_item_no, a.item_qty, b.sale_flag from t_bd_item_combsplit a
 inner join t_bd_item_info b on a.comb_item_no=b.item_no and b.combine_sta='6' where a.item_no in (" + inList + ")", args.ToArray());
        }
    }
}
