/*
 * Supplies the default columns for the RptABCSaleSummaryProfit report: six rows flagged
 * "RptABCSaleSummaryProfit" for item number, name, unit, size, sale quantity and ABC class.
 * Titles, widths, alignment, formatters and switches are identical to RptABCSaleSummaryAmt; only
 * the flag differs. Editing one class does not change the other.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state, so every instance returns an equal list.
    /// </summary>
    public  class RptABCSaleSummaryProfit : IColumnSettings
    {
        #region-- 获取初始数据
        /// <summary>
        /// 获取列属性设置
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // A fresh list per call. orderIndex goes 0, 1, 2, 3, 4 and then 9 on abc_type, so the
            // numbers are not positions in the list.
            List<t_sys_grid_column_setting> data = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
              {
                  // sortable is "0" on item_no, "1" on item_name, sale_qty and abc_type, and empty
                  // on unit_no and item_size. sale_qty alone is right-aligned with the qty
                  // formatter, and every editor is empty.
                  flag = "RptABCSaleSummaryProfit",
                  field = "item_no",
                  title = "货号",
                  width = 110,
                  align = "left",
                  halign = "center",
                  formatter = "",
                  editor = "",
                  sortable = "0",
                  hidden = "0",
                  checkbox = "0",
                  isPrint = "1",
                  styler = "",
                  orderIndex =0,
                  editable = "",
                  operId = ""
              },
              new t_sys_grid_column_setting()
              {
                  flag = "RptABCSaleSummaryProfit",
                  field = "item_name",
                  title = "品名",
                  width = 150,
                  align = "left",
                  halign = "center",
                  formatter = "",
                  editor = "",
                  sortable = "1",
                  hidden = "0",
                  checkbox = "0",
                  isPrint = "1",
                  styler = "",
                  orderIndex =1,
                  editable = "",
                  operId = ""
              },
              new t_sys_grid_column_setting()
              {
                  flag = "RptABCSaleSummaryProfit",
                  field = "unit_no",
                  title = "单位",
                  width = 80,
                  align = "left",
                  halign = "center",
                  formatter = "",
                  editor = "",
                  sortable = "",
                  hidden = "0",
                  checkbox = "",
                  isPrint = "1",
                  styler = "",
                  orderIndex =2,
                  editable = "",
                  operId = ""
              },
              new t_sys_grid_column_setting()
              {
                  flag = "RptABCSaleSummaryProfit",
                  field = "item_size",
                  title = "规格",
                  width = 103,
                  align = "left",
                  halign = "center",
                  formatter = "",
                  editor = "",
                  sortable = "",
                  hidden = "0",
                  checkbox = "",
                  isPrint = "1",
                  styler = "",
                  orderIndex =3,
                  editable = "",
                  operId = ""
              },
              new t_sys_grid_column_setting()
              {
                  flag = "RptABCSaleSummaryProfit",
                  field = "sale_qty",
                  title = "销售数量",
                  width = 90,
                  align = "right",
                  halign = "center",
                  formatter = "qty",
                  editor = "",
                  sortable = "1",
                  hidden = "0",
                  checkbox = "",
                  isPrint = "1",
                  styler = "",
                  orderIndex =4,
                  editable = "",
                  operId = ""
              },
              new t_sys_grid_column_setting()
              {
                  flag = "RptABCSaleSummaryProfit",
                  field = "abc_type",
                  title = "ABC",
                  width = 90,
                  align = "left",
                  halign = "center",
                  formatter = "",
                  editor = "",
                  sortable = "1",
                  hidden = "0",
                  checkbox = "",
                  isPrint = "1",
                  styler = "",
                  orderIndex =9,
                  editable = "",
                  operId = ""
              },
          };

            // Returned as written, with no sorting or filtering.
            return data;
        }
        #endregion
    }
}
