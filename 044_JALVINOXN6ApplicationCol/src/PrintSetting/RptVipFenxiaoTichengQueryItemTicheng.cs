/*
 * Supplies the default print-grid column layout for a member distribution commission report at
 * single-item level. It is an IPrintSettings implementation whose Get method returns the columns.
 * After the branch and member columns come the item number, item name, unit and size. These are
 * followed by sale quantity and amount, commission rate and amount, and the two upper-level
 * distribution commissions. Because the item adds four descriptive columns, this layout has
 * sixteen columns against twelve in the per-member report.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipFenxiaoTichengQueryItemTicheng:IPrintSettings
    {
        /// <summary>
        /// Creates a new list per call, so the defaults cannot be altered through a list that was
        /// handed out earlier.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 15 and must stay equal to each entry's list position, so
            // inserting a column means renumbering the rest. Every entry has temp_no -1, hidden
            // false and sum "0". unit_no is a text column but is 80 wide, narrower than the other
            // 100-wide text columns. Numeric columns are 80 wide and right-aligned with the qty or
            // amount formatter. deduct_rate alone keeps left alignment and uses the percent
            // formatter.
            List<PrintGridColumnDTO> _list = new List<PrintGridColumnDTO>() 
            {
                    new PrintGridColumnDTO(){ temp_no =-1, field="branch_no" ,title="分店编码" , hidden=false, width=100, orderIndex=0, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="branch_name" ,title="分店名称" , hidden=false, width=100, orderIndex=1, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="card_id" ,title="会员ID" , hidden=false, width=100, orderIndex=2, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="card_no" ,title="会员卡号" , hidden=false, width=100, orderIndex=3, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="vip_name" ,title="会员名称" , hidden=false, width=100, orderIndex=4, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="card_type" ,title="卡等级" , hidden=false, width=100, orderIndex=5, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="item_no" ,title="货号" , hidden=false, width=100, orderIndex=6, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="item_name" ,title="品名" , hidden=false, width=100, orderIndex=7, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="unit_no" ,title="单位" , hidden=false, width=80, orderIndex=8, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="item_size" ,title="规格" , hidden=false, width=100, orderIndex=9, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="sale_qty" ,title="销售数量" , hidden=false, width=80, orderIndex=10, align="right", halign="center", formatter="qty", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="sale_amt" ,title="销售金额" , hidden=false, width=80, orderIndex=11, align="right", halign="center", formatter="amount", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="deduct_rate" ,title="提成占比" , hidden=false, width=80, orderIndex=12, align="left", halign="center", formatter="percent", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="deduct_amt" ,title="提成金额" , hidden=false, width=80, orderIndex=13, align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO(){ temp_no =-1, field="up_father1_deduct_amt" ,title="一级分销提成" , hidden=false, width=80, orderIndex=14, align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO(){ temp_no =-1, field="up_father2_deduct_amt" ,title="二级分销提成" , hidden=false, width=80, orderIndex=15, align="right", halign="center", formatter="amount", sum="0"},
            };
            return _list;
        }
    }
}
