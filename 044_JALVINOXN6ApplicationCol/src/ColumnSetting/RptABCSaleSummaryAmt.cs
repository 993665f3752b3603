/*
 * Supplies the default columns for the RptABCSaleSummaryAmt report: item number, name, unit, size,
 * sale quantity and ABC class, six rows flagged "RptABCSaleSummaryAmt". Apart from the flag, the
 * list matches RptABCSaleSummaryProfit field for field, in titles, widths and switches alike. A
 * layout change meant for both reports must therefore be made in both classes.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// No fields or constructor, so every instance returns an equal list.
    /// </summary>
    public  class RptABCSaleSummaryAmt : IColumnSettings
    {
        #region-- 获取初始数据
        /// <summary>
        /// 获取列属性设置
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // New objects on each call. orderIndex runs 0 to 4 and then jumps to 9 for abc_type,
            // so the value is not a list position.
            List<t_sys_grid_column_setting> data = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
              {
                  // item_no is the only column set to sortable "0"; item_name, sale_qty and
                  // abc_type are "1", and unit_no and item_size leave it empty. Only sale_qty is
                  // right-aligned, with the qty formatter, and no column names an editor.
                  flag = "RptABCSaleSummaryAmt",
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
                  flag = "RptABCSaleSummaryAmt",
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
                  flag = "RptABCSaleSummaryAmt",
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
                  flag = "RptABCSaleSummaryAmt",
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
                  flag = "RptABCSaleSummaryAmt",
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
                  flag = "RptABCSaleSummaryAmt",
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

            // Returned in the written order, without sorting.
            return data;
        }
        #endregion
    }
}
