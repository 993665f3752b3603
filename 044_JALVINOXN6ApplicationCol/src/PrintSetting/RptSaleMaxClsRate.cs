/*
 * Supplies the default print columns for a report that breaks sales down by branch and item class
 * and compares retail, wholesale and combined figures. Get builds eighteen descriptors in a new
 * list on each call. Four identifying columns come first, then value and share pairs. Every entry
 * has temp_no -1, hidden false, centred headers and sum "0". Text columns are left-aligned and
 * numeric columns right-aligned.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSaleMaxClsRate : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The measure columns come in pairs, each value followed by its share: pos/rate_pos,
            // pos_qty/rate_pos_qty, so/rate_so, so_qty/rate_so_qty, totalall/rate_all,
            // total_qty/rate_all_qty and profit/rate_profit. Money values use the amount
            // formatter, quantities use qty and shares use percent. Columns with six-character
            // titles get width 110 and the rest get 100 or 120. orderIndex runs 0 to 17 in the
            // same order as the list.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>(){ 
            	
                     new PrintGridColumnDTO(){  temp_no = -1, field = "branch_no", title = "分店编号", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 120, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "pos", title = "零售金额", hidden = false, width = 100, orderIndex = 4, align = "right", halign = "center", formatter = "amount", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "rate_pos", title = "零售占比", hidden = false, width = 100, orderIndex = 5, align = "right", halign = "center", formatter = "percent", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "pos_qty", title = "零售数量", hidden = false, width = 100, orderIndex = 6, align = "right", halign = "center", formatter = "qty", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "rate_pos_qty", title = "零售数量占比", hidden = false, width = 110, orderIndex = 7, align = "right", halign = "center", formatter = "percent", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "so", title = "批发金额", hidden = false, width = 100, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "rate_so", title = "批发销售占比", hidden = false, width = 110, orderIndex = 9, align = "right", halign = "center", formatter = "percent", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "so_qty", title = "批发数量", hidden = false, width = 100, orderIndex = 10, align = "right", halign = "center", formatter = "qty", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "rate_so_qty", title = "批发数量占比", hidden = false, width = 110, orderIndex = 11, align = "right", halign = "center", formatter = "percent", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "totalall", title = "销售金额", hidden = false, width = 100, orderIndex = 12, align = "right", halign = "center", formatter = "amount", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "rate_all", title = "销售占比", hidden = false, width = 100, orderIndex = 13, align = "right", halign = "center", formatter = "percent", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "total_qty", title = "销售数量", hidden = false, width = 100, orderIndex = 14, align = "right", halign = "center", formatter = "qty", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "rate_all_qty", title = "销售数量占比", hidden = false, width = 110, orderIndex = 15, align = "right", halign = "center", formatter = "percent", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "profit", title = "毛利", hidden = false, width = 100, orderIndex = 16, align = "right", halign = "center", formatter = "amount", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "rate_profit", title = "毛利占比", hidden = false, width = 100, orderIndex = 17, align = "right", halign = "center", formatter = "percent", sum = "0"}
                     
        	};
        	       // A new list is returned on every call, so a caller that edits widths or hides
        	       // columns does not change what later calls return.
        	       return list;
        }
    }
}
