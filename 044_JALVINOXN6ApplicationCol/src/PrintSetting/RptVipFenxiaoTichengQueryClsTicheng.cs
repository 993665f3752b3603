/*
 * Supplies the default print-grid column layout for a member distribution commission report that
 * is broken down by item category. It is an IPrintSettings implementation with a single Get
 * method. The layout matches the brand-level report column for column, except that positions 6 and
 * 7 hold the category code and category name. The class holds no fields, so every call yields the
 * same defaults no matter what came before.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipFenxiaoTichengQueryClsTicheng:IPrintSettings
    {
        /// <summary>
        /// Returns a freshly built list each time. Edits a caller makes to the returned columns do
        /// not carry over into later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex follows list position from 0 to 13, and every entry is visible, with
            // temp_no -1 and sum "0". Descriptive columns are 100 wide and left-aligned. Sales
            // quantity and amounts are 80 wide and right-aligned, using the qty and amount
            // formatters. deduct_rate is left-aligned and uses the percent formatter. To add or
            // move a column, keep orderIndex unbroken and in step with the list order.
            List<PrintGridColumnDTO> _list = new List<PrintGridColumnDTO>() 
            {
                    new PrintGridColumnDTO(){ temp_no =-1, field="branch_no" ,title="分店编码" , hidden=false, width=100, orderIndex=0, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="branch_name" ,title="分店名称" , hidden=false, width=100, orderIndex=1, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="card_id" ,title="会员ID" , hidden=false, width=100, orderIndex=2, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="card_no" ,title="会员卡号" , hidden=false, width=100, orderIndex=3, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="vip_name" ,title="会员名称" , hidden=false, width=100, orderIndex=4, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="card_type" ,title="卡等级" , hidden=false, width=100, orderIndex=5, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="item_clsno" ,title="类别" , hidden=false, width=100, orderIndex=6, align="left", halign="center", formatter="", sum="0"},
					new PrintGridColumnDTO(){ temp_no =-1, field="item_clsname" ,title="类别名称" , hidden=false, width=100, orderIndex=7, align="left", halign="center", formatter="", sum="0"},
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
