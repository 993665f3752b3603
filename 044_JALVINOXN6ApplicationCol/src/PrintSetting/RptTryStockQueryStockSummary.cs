using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with no fields and no constructor logic, so any two instances
    /// return identical layouts.
    /// </summary>
    public class RptTryStockQueryStockSummary : IPrintSettings
    {
        /// <summary>
        /// Each call constructs a new list and new descriptor objects, so changes made by one
        /// caller do not carry into the next call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex climbs by one from 0 at branch_no to 22 at branch_clsname, and then
            // sup_name takes 25, so 23 and 24 are unused and sup_name stays last by both list
            // position and index. stock_qty and large_qty use the qty formatter. All six price and
            // value columns use amount, unit prices such as cost_price and totals such as
            // stock_amt alike. Only those eight columns are right-aligned, and every column is
            // visible with temp_no -1 and sum "0".
            var result = new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 90,orderIndex = 0,align="left",halign="center",formatter = "" ,sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 120,orderIndex = 1 ,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 100,orderIndex = 2 ,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 120,orderIndex = 3,align="left",halign="center",formatter = "",sum="0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "item_subno", title = "自编码", hidden = false, width = 150,orderIndex = 4,align="left",halign="center",formatter = "",sum="0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "item_rem", title = "助记码", hidden = false, width = 120,orderIndex = 5,align="left",halign="center",formatter = "",sum="0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "item_supcust", title = "第三方编码", hidden = false, width = 120,orderIndex = 6,align="left",halign="center",formatter = "",sum="0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "unit_no", title = "单位", hidden = false, width = 90,orderIndex = 7,align="left",halign="center" ,formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_size", title = "规格", hidden = false, width = 90,orderIndex = 8 ,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "stock_qty", title = "库存数量", hidden = false, width = 90,orderIndex = 9 ,align="right",halign="center",formatter = "qty",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "large_qty", title = "箱装数", hidden = false, width = 90,orderIndex = 10 ,align="right",halign="center",formatter = "qty",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "cost_price", title = "成本价", hidden = false, width = 90,orderIndex = 11 ,align="right",halign="center",formatter = "amount",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "stock_amt", title = "库存金额", hidden = false, width = 90,orderIndex = 12 ,align="right",halign="center",formatter = "amount",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "sale_price", title = "售价", hidden = false, width = 90,orderIndex = 13 ,align="right",halign="center",formatter = "amount",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "stock_sale", title = "售价金额", hidden = false, width = 90,orderIndex = 14 ,align="right",halign="center",formatter = "amount",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "base_price", title = "批发价", hidden = false, width = 90,orderIndex = 15 ,align="right",halign="center",formatter = "amount",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "stock_base", title = "批发金额", hidden = false, width = 90,orderIndex = 16 ,align="right",halign="center",formatter = "amount",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "类别", hidden = false, width = 110,orderIndex = 17,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 110,orderIndex = 18,align="left",halign="center",formatter = "",sum="0" },
                new PrintGridColumnDTO() { temp_no = -1, field = "item_brand", title = "品牌", hidden = false, width = 90,orderIndex = 19,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "item_brandname", title = "品牌名称", hidden = false, width = 90 ,orderIndex = 20,align="left",halign="center" ,formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_clsno", title = "区域编码", hidden = false, width = 90,orderIndex = 21,align="left",halign="center" ,formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "branch_clsname", title = "分店区域", hidden = false, width = 110,orderIndex = 22,align="left",halign="center",formatter = "",sum="0"},
                new PrintGridColumnDTO() { temp_no = -1, field = "sup_name", title = "主供应商", hidden = false, width = 120,orderIndex = 25,align="left",halign="center" ,formatter = "",sum="0"},
            };
            // The returned list is never empty and always has twenty-four entries in declaration
            // order; item_subno is the widest column at 150.
            return result;
        }

    }
}
