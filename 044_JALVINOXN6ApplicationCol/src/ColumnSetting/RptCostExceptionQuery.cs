/*
 * Defines the column layout for the cost exception query grid. Get builds twelve
 * t_sys_grid_column_setting rows from literals, each tagged with flag RptCostExceptionQuery, and
 * returns them. No input or stored state is involved, so every call gives the same content.
 */
using JALVINO.XN6.Entity;
using JalviNo.eShop.BusinessApp.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Exposes the layout through IColumnSettings, the same contract the other report column
    /// classes here implement.
    /// </summary>
    public class RptCostExceptionQuery : IColumnSettings
    {
        /// <summary>
        /// Builds a fresh list on each call, so changes a caller makes to the returned rows never
        /// reach later callers.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is not contiguous. It runs 0 to 5, jumps to 10 for stock_qty, then runs
            // 12 to 16, so 6 to 9 and 11 are free slots for new columns that need no renumbering.
            // sortable is "1" for most columns and "0" for branch_name and organization_name. It
            // is empty for stock_qty, unit_no, item_size and purchase_tax, and those same four
            // also leave checkbox empty. stock_qty uses the qty formatter but stays left-aligned,
            // and purchase_tax has no formatter.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){flag="RptCostExceptionQuery",field="branch_no",title="仓库编码",width=110,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCostExceptionQuery",field="branch_name",title="仓库名称",width=110,align="left",halign="center", formatter="", editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCostExceptionQuery",field="organization_name",title="分店名称",width=110,align="left",halign="center", formatter="", editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCostExceptionQuery",field="item_no",title="货号",width=80,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCostExceptionQuery",field="item_subno",title="自编码",width=110,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},                                
                new t_sys_grid_column_setting(){flag="RptCostExceptionQuery",field="item_name",title="品名",width=130,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCostExceptionQuery",field="stock_qty",title="库存数量",width=80,align="left",halign="center", formatter="qty", editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""},         
                new t_sys_grid_column_setting(){flag="RptCostExceptionQuery",field="item_clsno",title="类别",width=90,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCostExceptionQuery",field="unit_no",title="单位",width=80,align="left",halign="center", formatter="", editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCostExceptionQuery",field="item_size",title="规格",width=103,align="left",halign="center", formatter="", editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCostExceptionQuery",field="product_area",title="产地",width=90,align="left",halign="center", formatter="", editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptCostExceptionQuery",field="purchase_tax",title="进项税",width=103,align="left",halign="center", formatter="", editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=16,editable="",operId=""}
           
            };
            // Returns the twelve rows in initializer order, which is also ascending orderIndex.
            return list;
        }
    }
}
