/*
 * Holds the seven-column grid layout for the cost price change query. Get returns newly built
 * t_sys_grid_column_setting rows, all flagged RptCostPriceChangeQuery.
 */
using JALVINO.XN6.Entity;
using JalviNo.eShop.BusinessApp.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings so the layout can be fetched through that interface.
    /// </summary>
    public class RptCostPriceChangeQuery : IColumnSettings
    {
        /// <summary>
        /// Each call constructs new row objects, so callers may change them without affecting later
        /// calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 6 with no gaps and matches list position. Only sheet_no has a
            // formatter, the sheetNo key, and at width 150 it is the widest column. sortable is
            // "1" for branch_name, sheet_no and item_name, and "0" for branch_no, item_no and
            // item_clsno. item_subno leaves sortable empty and is the only row that also leaves
            // checkbox empty.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="RptCostPriceChangeQuery",field="branch_no",title="门店编号",width=80,align="left",halign="center", formatter="", editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCostPriceChangeQuery",field="branch_name",title="门店名称",width=80,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCostPriceChangeQuery",field="sheet_no",title="单据编号",width=150,align="left",halign="center", formatter="sheetNo", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCostPriceChangeQuery",field="item_no",title="货号",width=80,align="left",halign="center", formatter="", editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCostPriceChangeQuery",field="item_subno",title="自编码",width=103,align="left",halign="center", formatter="", editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCostPriceChangeQuery",field="item_name",title="品名",width=130,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCostPriceChangeQuery",field="item_clsno",title="类别",width=90,align="left",halign="center", formatter="", editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""}
           
            };
            // Returns the list as built, seven rows in orderIndex order.
            return list;
        }
    }
}
