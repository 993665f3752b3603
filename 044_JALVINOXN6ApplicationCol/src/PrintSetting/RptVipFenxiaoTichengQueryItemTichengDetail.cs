/*
 * Supplies the default print-grid column layout for the detail form of the item-level member
 * distribution commission report, through IPrintSettings.Get. It adds a plan_no document column
 * after the item columns and a push_way commission-method column after the sales figures. That
 * gives eighteen columns in all. Here deduct_rate is headed as a rate or an amount, so it is
 * right-aligned and formatted as an amount, not as a percent as in the summary reports. Get holds
 * no state and returns a new list each time.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipFenxiaoTichengQueryItemTichengDetail:IPrintSettings
    {
        /// <summary>
        /// Each call constructs its own list. Callers can adjust their copy without affecting what
        /// later calls return.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex counts 0 to 17 in list order. Any added or moved column has to keep that
            // sequence in step with its position. All entries carry temp_no -1, hidden false and
            // sum "0". branch_no is 80 wide, where the other reports use 100. plan_no is the
            // widest column at 140. push_way is a left-aligned text column without a formatter.
            // Every quantity and money column, deduct_rate included, is 80 wide and right-aligned
            // with the qty or amount formatter.
            List<PrintGridColumnDTO> _list = new List<PrintGridColumnDTO>() 
            {
                    new PrintGridColumnDTO(){ temp_no =-1, field="branch_no" ,title="分店编码" , hidden=false, width=80, orderIndex=0, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="branch_name" ,title="分店名称" , hidden=false, width=100, orderIndex=1, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="card_id" ,title="会员ID" , hidden=false, width=100, orderIndex=2, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="card_no" ,title="会员卡号" , hidden=false, width=100, orderIndex=3, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="vip_name" ,title="会员名称" , hidden=false, width=100, orderIndex=4, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="card_type" ,title="卡等级" , hidden=false, width=100, orderIndex=5, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="item_no" ,title="货号" , hidden=false, width=100, orderIndex=6, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="item_name" ,title="品名" , hidden=false, width=100, orderIndex=7, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="unit_no" ,title="单位" , hidden=false, width=80, orderIndex=8, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="item_size" ,title="规格" , hidden=false, width=100, orderIndex=9, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="plan_no" ,title="单号" , hidden=false, width=140, orderIndex=10, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="sale_qty" ,title="销售数量" , hidden=false, width=80, orderIndex=11, align="right", halign="center", formatter="qty", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="sale_amt" ,title="销售金额" , hidden=false, width=80, orderIndex=12, align="right", halign="center", formatter="amount", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="push_way" ,title="提成方式" , hidden=false, width=80, orderIndex=13, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="deduct_rate" ,title="提成比率/金额" , hidden=false, width=80, orderIndex=14, align="right", halign="center", formatter="amount", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="deduct_amt" ,title="提成金额" , hidden=false, width=80, orderIndex=15, align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO(){ temp_no =-1, field="up_father1_deduct_amt" ,title="一级分销提成" , hidden=false, width=80, orderIndex=16, align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO(){ temp_no =-1, field="up_father2_deduct_amt" ,title="二级分销提成" , hidden=false, width=80, orderIndex=17, align="right", halign="center", formatter="amount", sum="0"},
            };
            return _list;
        }
    }
}
