/*
 * Supplies the default print-grid column layout for a member distribution commission report that
 * is broken down by brand. It is an IPrintSettings implementation whose only member, Get, returns
 * the columns. The columns run from branch and member identity, through the brand code and brand
 * name, to the sales figures, the commission rate and amount, and the first- and second-level
 * distribution commissions. Get keeps no state, so callers may use it at any time and in any
 * order.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipFenxiaoTichengQueryBrandTicheng:IPrintSettings
    {
        /// <summary>
        /// Builds a new list on every call. A caller that reorders, hides or resizes columns
        /// changes only its own copy, and the next call returns these defaults again.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry has temp_no -1, hidden false and sum "0". orderIndex counts 0 to 13 in
            // list order, so adding a column in the middle means renumbering every column after
            // it. Text columns are 100 wide and left-aligned. Quantity and money columns are 80
            // wide and right-aligned, using the qty or amount formatter. deduct_rate is also 80
            // wide but stays left-aligned and uses the percent formatter.
            List<PrintGridColumnDTO> _list = new List<PrintGridColumnDTO>() 
            {
                    new PrintGridColumnDTO(){ temp_no =-1, field="branch_no" ,title="分店编码" , hidden=false, width=100, orderIndex=0, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="branch_name" ,title="分店名称" , hidden=false, width=100, orderIndex=1, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="card_id" ,title="会员ID" , hidden=false, width=100, orderIndex=2, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="card_no" ,title="会员卡号" , hidden=false, width=100, orderIndex=3, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="vip_name" ,title="会员名称" , hidden=false, width=100, orderIndex=4, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="card_type" ,title="卡等级" , hidden=false, width=100, orderIndex=5, align="left", halign="center", formatter="", sum="0"},
                    new PrintGridColumnDTO(){ temp_no =-1, field="item_brand" ,title="品牌" , hidden=false, width=100, orderIndex=6, align="left", halign="center", formatter="", sum="0"},
                    new PrintGridColumnDTO(){ temp_no =-1, field="item_brandname" ,title="品牌名称" , hidden=false, width=100, orderIndex=7, align="left", halign="center", formatter="", sum="0"},
                    new PrintGridColumnDTO(){ temp_no =-1, field="sale_qty" ,title="销售数量" , hidden=false, width=80, orderIndex=8, align="right", halign="center", formatter="qty", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="sale_amt" ,title="销售金额" , hidden=false, width=80, orderIndex=9, align="right", halign="center", formatter="amount", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="deduct_rate" ,title="提成占比" , hidden=false, width=80, orderIndex=10, align="left", halign="center", formatter="percent", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="deduct_amt" ,title="提成金额" , hidden=false, width=80, orderIndex=11, align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO(){ temp_no =-1, field="up_father1_deduct_amt" ,title="一级分销提成" , hidden=false, width=80, orderIndex=12, align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO(){ temp_no =-1, field="up_father2_deduct_amt" ,title="二级分销提成" , hidden=false, width=80, orderIndex=13, align="right", halign="center", formatter="amount", sum="0"},
            };
            return _list;
        }
    }
}
