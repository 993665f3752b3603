/*
 * Supplies the print column layout for a stock-count difference report built from pre-count
 * sheets. Get creates a new list of twenty-three column definitions on each call and returns it
 * without keeping any state. The columns fall into four bands. First come identifying fields for
 * warehouse, sheet, item, category, brand and unit, then a quantity band, then amounts at cost
 * price, then amounts at retail price. Every column is visible and left-aligned with a centred
 * header, and each carries temp_no -1 and the sum string "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.PublicComponent;
using Newtonsoft.Json;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with no fields of its own, so every instance returns the same
    /// layout.
    /// </summary>
    public class RptPDSheetAnalysisDiff : IPrintSettings
    {
        /// <summary>
        /// A fresh list per call means that changes a caller makes to the returned columns, such as
        /// widths or hidden flags, never leak into a later call or another caller.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The identifying band takes orderIndex 1 to 11. The sheet number is 126 wide and the
            // item name 130 wide, while the codes and names of warehouse, category and brand are
            // 80 each. The three figure bands that follow share one pattern: a base value, the
            // counted value, the recount value and the difference. The quantity band has stock,
            // counted, recount and difference quantities. The cost band has the purchase price
            // with counted, recount and difference amounts at cost. The retail band has the retail
            // price with the same three amounts at retail and ends at orderIndex 23. Every figure
            // column is 100 wide.
            List<PrintGridColumnDTO> ui_SetColumn = new List<PrintGridColumnDTO>()
                               {
                                   new PrintGridColumnDTO(){temp_no = -1,field = "branch_no",title = "仓库编码",hidden = false,width = 80,orderIndex = 1,align = "left",halign = "center",formatter = "",sum="0"},
                                   new PrintGridColumnDTO(){temp_no = -1,field = "branch_name",title = "仓库名称",hidden = false,width = 80,orderIndex = 2,align = "left",halign = "center",formatter = "",sum="0"},
                                   new PrintGridColumnDTO(){temp_no = -1,field = "sheet_no",title = "预盘单号",hidden = false,width = 126,orderIndex = 3,align = "left",halign = "center",formatter = "",sum="0"},
                                   new PrintGridColumnDTO(){temp_no = -1,field = "item_no",title = "货号",hidden = false,width = 110,orderIndex = 4,align = "left",halign = "center",formatter = "",sum="0"},
                                   new PrintGridColumnDTO(){temp_no = -1,field = "item_subno",title = "自编码",hidden = false,width = 110,orderIndex = 5,align = "left",halign = "center",formatter = "",sum="0"},
                                   new PrintGridColumnDTO(){temp_no = -1,field = "item_name",title = "品名",hidden = false,width = 130,orderIndex = 6,align = "left",halign = "center",formatter = "",sum="0"},
                                   new PrintGridColumnDTO(){temp_no = -1,field = "item_clsno",title = "类别",hidden = false,width = 80,orderIndex = 7,align = "left",halign = "center",formatter = "",sum="0"},
                                   new PrintGridColumnDTO(){temp_no = -1,field = "item_clsname",title = "类别名称",hidden = false,width = 80,orderIndex = 8,align = "left",halign = "center",formatter = "",sum="0"},
                                   new PrintGridColumnDTO(){temp_no = -1,field = "item_brand",title = "品牌",hidden = false,width = 80,orderIndex = 9,align = "left",halign = "center",formatter = "",sum="0"},
                                   new PrintGridColumnDTO(){temp_no = -1,field = "item_brandname",title = "品牌名称",hidden = false,width = 80,orderIndex = 10,align = "left",halign = "center",formatter = "",sum="0"},
                                   new PrintGridColumnDTO(){temp_no = -1,field = "unit_no",title = "单位",hidden = false,width = 100,orderIndex = 11,align = "left",halign = "center",formatter = "",sum="0"},


                                   new PrintGridColumnDTO(){temp_no = -1,field = "stock_qty",title = "库存原数量",hidden = false,width = 100,orderIndex = 12,align = "left",halign = "center",formatter = PrintGridColumnFormatter.qty,sum="0"},
                                   new PrintGridColumnDTO(){temp_no = -1,field = "real_qty",title = "盘点数量",hidden = false,width = 100,orderIndex = 12,align = "left",halign = "center",formatter = PrintGridColumnFormatter.qty,sum="0"},
                                   new PrintGridColumnDTO(){temp_no = -1,field = "f_qty",title = "复盘数量",hidden = false,width = 100,orderIndex = 14,align = "left",halign = "center",formatter = PrintGridColumnFormatter.qty,sum="0"},
                                   new PrintGridColumnDTO(){temp_no = -1,field = "diff_qty",title = "差异数量",hidden = false,width = 100,orderIndex = 15,align = "left",halign = "center",formatter = PrintGridColumnFormatter.qty,sum="0"},
                           

                                   new PrintGridColumnDTO(){temp_no = -1,field = "in_price",title = "进价",hidden = false,width = 100,orderIndex = 16,align = "left",halign = "center",formatter = PrintGridColumnFormatter.qty,sum="0"},
                                   new PrintGridColumnDTO(){temp_no = -1,field = "real_in_amt",title = "盘点金额（成本价）",hidden = false,width = 100,orderIndex = 17,align = "left",halign = "center",formatter = PrintGridColumnFormatter.qty,sum="0"},
                                   new PrintGridColumnDTO(){temp_no = -1,field = "f_in_amt",title = "复盘金额（成本价）",hidden = false,width = 100,orderIndex = 18,align = "left",halign = "center",formatter = PrintGridColumnFormatter.qty,sum="0"},
                                   new PrintGridColumnDTO(){temp_no = -1,field = "diff_in_amt",title = "差异金额（成本价）",hidden = false,width = 100,orderIndex = 19,align = "left",halign = "center",formatter = PrintGridColumnFormatter.qty,sum="0"},
                               

                                   new PrintGridColumnDTO(){temp_no = -1,field = "sale_price",title = "零售价",hidden = false,width = 100,orderIndex = 20,align = "left",halign = "center",formatter = PrintGridColumnFormatter.qty,sum="0"},
                                   new PrintGridColumnDTO(){temp_no = -1,field = "real_sale_amt",title = "盘点金额（售价）",hidden = false,width = 100,orderIndex = 21,align = "left",halign = "center",formatter = PrintGridColumnFormatter.qty,sum="0"},
                                   new PrintGridColumnDTO(){temp_no = -1,field = "f_sale_amt",title = "复盘金额（售价）",hidden = false,width = 100,orderIndex = 22,align = "left",halign = "center",formatter = PrintGridColumnFormatter.qty,sum="0"},
                                   new PrintGridColumnDTO(){temp_no = -1,field = "diff_sale_amt",title = "差异金额（售价）",hidden = false,width = 100,orderIndex = 23,align = "left",halign = "center",formatter = PrintGridColumnFormatter.qty,sum="0"},
                             
                           };
            // Returns the twenty-three entries in the band order laid out above.
            return ui_SetColumn;
        }
    }
}
