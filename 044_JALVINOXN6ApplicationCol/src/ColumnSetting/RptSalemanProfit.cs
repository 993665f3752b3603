/*
 * Defines five grid columns for the sales profit-sharing report: branch code and name, salesperson
 * code and name, and sales quantity. Get builds a new list on each call, with the flag
 * "RptSalemanProfit" on every row and orderIndex 0 to 4.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 销售分润报表
    /// </summary>
    public class RptSalemanProfit : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // No row is sortable (sortable "0"), and all are visible and printable. Only sale_qty
            // is right-aligned and carries a formatter ("qty"). The other four are left-aligned
            // with an empty formatter.
            List<t_sys_grid_column_setting> columnList = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptSalemanProfit",field="branch_no", title = "分店编码", width =100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 0,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSalemanProfit",field="branch_name", title = "分店名称", width =120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 1,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSalemanProfit",field="sale_id", title = "营业员编码", width =110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 2,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSalemanProfit",field="sale_name", title = "营业员名称", width =130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 3,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSalemanProfit",field="sale_qty", title = "销售数量", width =79,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex = 4,editable = "", operId = "" }

            };
            // Nothing sorts the list, so its order matches declaration order.
            return columnList;
        }
     }


}
