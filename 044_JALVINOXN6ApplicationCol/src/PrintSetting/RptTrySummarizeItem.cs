using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptTrySummarizeItem : IPrintSettings
    {
        /// <summary>
        /// Each call returns a new list with new descriptor objects, so callers may alter their
        /// copy freely.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex starts at 4, not 0, and climbs by one to 20, so slots 0 to 3, which the
            // other transfer summaries use for branch columns, are unused here. sale_total sits at
            // 13, which moves the transfer block to 14 through 20 instead of 6 through 12.
            // sale_total and the money columns use amount, mo_qty and mi_qty use qty, and these
            // eight are the only right-aligned columns.
            var result = new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO() { temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 110,orderIndex = 4 ,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 130,orderIndex = 5,align="left",halign="center",formatter = "",sum="0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "item_subno", title = "自编码", hidden = false, width = 110,orderIndex = 6 ,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 80,orderIndex = 7,align="left",halign="center" ,formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 80,orderIndex = 8 ,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_brand", title = "品牌编码", hidden = false, width = 80,orderIndex = 9 ,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_brandname", title = "品牌名称", hidden = false, width = 80,orderIndex = 10 ,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_size", title = "规格", hidden = false, width = 80,orderIndex = 11 ,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "unit_no", title = "单位", hidden = false, width = 80 ,orderIndex = 12,align="left",halign="center",formatter = "",sum="0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "sale_total", title = "售价汇总金额", hidden = false, width = 100,orderIndex = 13 ,align="right",halign="center",formatter = "amount",sum="0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "mo_qty", title = "调出数量", hidden = false, width = 90,orderIndex = 14 ,align="right",halign="center",formatter = "qty",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "mo_amt", title = "调出金额", hidden = false, width = 90,orderIndex = 15 ,align="right",halign="center",formatter = "amount",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "notax_mo_amt", title = "不含税调出金额", hidden = false, width = 90 ,orderIndex = 16,align="right",halign="center",formatter = "amount",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "mi_qty", title = "调入数量", hidden = false, width = 90 ,orderIndex = 17,align="right",halign="center",formatter = "qty",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "mi_amt", title = "调入金额", hidden = false, width = 90,orderIndex = 18 ,align="right",halign="center",formatter = "amount",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "notax_mi_amt", title = "不含税调入金额", hidden = false, width = 90 ,orderIndex = 19,align="right",halign="center",formatter = "amount",sum="0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "tax_amt", title = "税额", hidden = false, width = 90,orderIndex = 20 ,align="right",halign="center",formatter = "amount",sum="0"  }
            };
            // The list always holds seventeen entries in this declaration order, whatever the
            // caller.
            return result;
        }

    }
}
