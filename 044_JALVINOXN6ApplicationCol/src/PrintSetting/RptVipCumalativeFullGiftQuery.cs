/*
 * Supplies the print column layout for the cumulative full-gift query. Each row ties a member to a
 * gift document: its validity dates and status, the gifting store, the gifted item, and the
 * received, total and remaining quantities. The row ends with who recorded it and when. All
 * eighteen columns are visible, and Get returns them in a new list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipCumalativeFullGiftQuery : IPrintSettings
    {
        /// <summary>
        /// Returns a fresh list each time, so callers may edit it without touching the layout other
        /// callers receive.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The orderIndex values run from 0 to 17 in list order. All entries share temp_no -1
            // and sum "0". The two validity-date columns and oper_date are centred but have no
            // formatter, so their values print as supplied. The three quantity columns align right
            // and use the qty formatter. Column widths range from 60 for the status column to 150
            // for the document number.
            List<PrintGridColumnDTO> datas = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO { temp_no = -1,field="card_id",title="会员ID" ,hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center",formatter="",sum="0" },
			new PrintGridColumnDTO { temp_no = -1,field="card_no",title="会员卡号" ,hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center",formatter="",sum="0" },
			new PrintGridColumnDTO { temp_no = -1,field="vip_name",title="会员名称" ,hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center",formatter="",sum="0" },
			new PrintGridColumnDTO { temp_no = -1,field="type_name",title="会员等级" ,hidden = false, width = 100, orderIndex = 3, align = "left", halign = "center",formatter="",sum="0" },
			new PrintGridColumnDTO { temp_no = -1,field="vip_tel",title="手机号" ,hidden = false, width = 120, orderIndex = 4, align = "left", halign = "center",formatter="",sum="0" },
			new PrintGridColumnDTO { temp_no = -1,field="sheet_no",title="单据编号" ,hidden = false, width = 150, orderIndex = 5, align = "left", halign = "center",formatter="",sum="0" },
			new PrintGridColumnDTO { temp_no = -1,field="sheet_begin_date",title="有效起始日期" ,hidden = false, width = 100, orderIndex = 6, align = "center", halign = "center",formatter="",sum="0" },
			new PrintGridColumnDTO { temp_no = -1,field="sheet_end_date",title="有效结束日期" ,hidden = false, width = 100, orderIndex = 7, align = "center", halign = "center",formatter="",sum="0" },
			new PrintGridColumnDTO { temp_no = -1,field="sheet_status",title="状态" ,hidden = false, width = 60, orderIndex = 8, align = "left", halign = "center",formatter="",sum="0"},
			new PrintGridColumnDTO { temp_no = -1,field="branch_no",title="赠送门店编号" ,hidden = false, width = 100, orderIndex = 9, align = "left", halign = "center",formatter="",sum="0" },
			new PrintGridColumnDTO { temp_no = -1,field="branch_name",title="赠送门店名称" ,hidden = false, width = 100, orderIndex = 10, align = "left", halign = "center",formatter="",sum="0" },
			new PrintGridColumnDTO { temp_no = -1,field="item_no",title="货号" ,hidden = false, width = 100, orderIndex = 11, align = "left", halign = "center",formatter="",sum="0" },
			new PrintGridColumnDTO { temp_no = -1,field="item_name",title="品名" ,hidden = false, width = 100, orderIndex = 12, align = "left", halign = "center",formatter="",sum="0" },
			new PrintGridColumnDTO { temp_no = -1,field="get_nums",title="已领取数量" ,hidden = false, width = 100, orderIndex = 13, align = "right", halign = "center",formatter="qty",sum="0" },
			new PrintGridColumnDTO { temp_no = -1,field="total_number",title="总赠送数量" ,hidden = false, width = 120, orderIndex = 14, align = "right", halign = "center",formatter="qty",sum="0" },
			new PrintGridColumnDTO { temp_no = -1,field="left_number",title="剩余赠送数量" ,hidden = false, width = 120, orderIndex = 15, align = "right", halign = "center",formatter="qty",sum="0" },
			new PrintGridColumnDTO { temp_no = -1,field="oper_date",title="操作时间" ,hidden = false, width = 100, orderIndex = 16, align = "center", halign = "center",formatter="",sum="0" },
			new PrintGridColumnDTO { temp_no = -1,field="oper_name",title="操作人" ,hidden = false, width = 100, orderIndex = 17, align = "left", halign = "center",formatter="",sum="0" },
            };
            return datas;
        }

    }
}
