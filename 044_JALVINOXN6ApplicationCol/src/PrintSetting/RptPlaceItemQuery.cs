/*
 * Supplies the print column layout for a report that lists items by warehouse storage location.
 * Get builds a new list of sixteen column definitions on each call and returns it with no shared
 * state. The columns run from warehouse and location, through item identity and unit, to the stock
 * limits, and then to category, brand and main supplier. Warehouse, location, category, brand and
 * supplier each appear as a code column followed by its name column.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings and keeps no fields.
    /// </summary>
    public class RptPlaceItemQuery : IPrintSettings
    {
        /// <summary>
        /// A new list is returned every call, so callers may modify it freely. orderIndex runs from
        /// 0 to 15 in list order. The stock upper and lower limit columns are the only ones that
        /// are right-aligned and formatted with qty. Every other column is left-aligned with an
        /// empty formatter string.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            //设置要查看的列
            List<PrintGridColumnDTO> ui_SetColumn = new List<PrintGridColumnDTO>()
            {//第一个参数为列名，第二个为列头名
                new PrintGridColumnDTO(){temp_no = -1,field = "branch_no",title = "仓库编码",width = 80,align = "left",halign = "center",formatter = "",hidden = false,orderIndex = 0},
                new PrintGridColumnDTO(){temp_no = -1,field = "branch_name",title = "仓库名称",width = 100,align = "left",halign = "center",formatter = "",hidden = false,orderIndex = 1},

                new PrintGridColumnDTO(){temp_no = -1,field = "place_no",title = "库位编码",width = 100,align = "left",halign = "center",formatter = "",hidden = false,orderIndex = 2},
                new PrintGridColumnDTO(){temp_no = -1,field = "place_name",title = "库位名称",width = 100,align = "left",halign = "center",formatter = "",hidden = false,orderIndex = 3},

                new PrintGridColumnDTO(){temp_no = -1,field = "item_no",title = "货号",width = 100,align = "left",halign = "center",formatter = "",hidden = false,orderIndex = 4},
                new PrintGridColumnDTO(){temp_no = -1,field = "item_name",title = "品名",width = 150,align = "left",halign = "center",formatter = "",hidden = false,orderIndex = 5},
                new PrintGridColumnDTO(){temp_no = -1,field = "item_subno",title = "商品自编码",width = 100,align = "left",halign = "center",formatter = "",hidden = false,orderIndex = 6},
                new PrintGridColumnDTO(){temp_no = -1,field = "unit_no",title = "单位",width = 80,align = "left",halign = "center",formatter = "",hidden = false,orderIndex = 7},

                new PrintGridColumnDTO(){temp_no = -1,field = "max_qty",title = "库存上限",width = 80,align = "right",halign = "center",formatter = PrintGridColumnFormatter.qty,hidden = false,orderIndex = 8},
                new PrintGridColumnDTO(){temp_no = -1,field = "min_qty",title = "库存下限",width = 80,align = "right",halign = "center",formatter = PrintGridColumnFormatter.qty,hidden = false,orderIndex = 9},

                new PrintGridColumnDTO(){temp_no = -1,field = "item_clsno",title = "类别编码",width = 80,align = "left",halign = "center",formatter = "",hidden = false,orderIndex = 10},
                new PrintGridColumnDTO(){temp_no = -1,field = "item_clsname",title = "类别名称",width = 80,align = "left",halign = "center",formatter = "",hidden = false,orderIndex = 11},

                new PrintGridColumnDTO(){temp_no = -1,field = "item_brand",title = "品牌编码",width = 80,align = "left",halign = "center",formatter = "",hidden = false,orderIndex = 12},
                new PrintGridColumnDTO(){temp_no = -1,field = "item_brandname",title = "品牌名称",width = 100,align = "left",halign = "center",formatter = "",hidden = false,orderIndex = 13},

                new PrintGridColumnDTO(){temp_no = -1,field = "main_supcust",title = "主供应商编码",width = 90,align = "left",halign = "center",formatter = "",hidden = false,orderIndex = 14},
                new PrintGridColumnDTO(){temp_no = -1,field = "sup_name",title = "主供应商名称",width = 90,align = "left",halign = "center",formatter = "",hidden = false,orderIndex = 15},
            };

            // All sixteen entries are visible, have centred headers and carry temp_no -1, and the
            // item name is the widest at 150.
            return ui_SetColumn;
        }
    }
}
