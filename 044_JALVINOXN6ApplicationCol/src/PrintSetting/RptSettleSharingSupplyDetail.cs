/*
 * Builds the fixed default column layout for a coupon cost-sharing detail report listed per
 * supplier. It uses the same coupon, document and sharing columns as the per-store sharing layout,
 * adds sup_no and sup_name at the front, and moves branch_no and branch_name to positions 5 and 6.
 * Get creates a new list on every call and keeps no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSettleSharingSupplyDetail : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The eleven entries are all visible, carry temp_no -1 and sum "0", and have
            // orderIndex 0 through 10 in listed order. Their widths add to 1225. In this layout
            // branch_name is 100 wide, whereas the per-store layout gives it 130. As in that
            // layout, only preferential_amt, share_rate and share_amt are right-aligned with the
            // "amount" formatter. Adding a column between existing ones means shifting every later
            // orderIndex by one.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>() {
				new PrintGridColumnDTO(){temp_no = -1,@field="sup_no" , title="供应商编号" ,hidden= false, width=100 , orderIndex=0, align="left", halign = "center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="sup_name" , title="供应商名称" ,hidden= false, width=130 , orderIndex=1, align="left", halign = "center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="cert_type" , title="券类型" ,hidden= false, width=100 , orderIndex=2, align="left", halign = "center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="flow_no" , title="前台单据号" ,hidden= false, width=155 , orderIndex=3, align="left", halign = "center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="giftcert_no" , title="券号" ,hidden= false, width=140 , orderIndex=4, align="left", halign = "center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="branch_no" , title="门店编号" ,hidden= false, width=100 , orderIndex=5, align="left", halign = "center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="branch_name" , title="门店名称" ,hidden= false, width=100 , orderIndex=6, align="left", halign = "center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="preferential_amt" , title="优惠券优惠金额" ,hidden= false, width=100 , orderIndex=7, align="right", halign = "center",formatter="amount",sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="share_type" , title="分摊类型" ,hidden= false, width=100 , orderIndex=8, align="left", halign = "center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="share_rate" , title="比例/金额" ,hidden= false, width=100 , orderIndex=9, align="right", halign = "center",formatter="amount",sum="0"},
				new PrintGridColumnDTO(){temp_no = -1,@field="share_amt" , title="分摊金额" ,hidden= false, width=100 , orderIndex=10, align="right", halign = "center",formatter="amount",sum="0"}
			};

            // Returns the new list without caching it, so each call yields an independent set of
            // eleven column objects.
            return columns;
        }
    }
}
