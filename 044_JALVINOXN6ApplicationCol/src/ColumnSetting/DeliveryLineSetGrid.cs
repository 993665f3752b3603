/*
 * Supplies the fixed column layout for a delivery-route grid. Get builds eight
 * t_sys_grid_column_setting rows and returns them through the IColumnSettings contract, so a
 * caller holding only that interface can obtain the layout without knowing the concrete type.
 * Every row carries the flag DeliveryLineSetGrid. The columns run from route code and name,
 * through branch code and name, remark and sort order, to operator and modification time. Nothing
 * is read from storage, computed or shared between calls: every value is a literal written in the
 * list initializer.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  /// <summary>
  /// Holds no fields or state, so any instance is interchangeable with any other, and Get yields
  /// the same content however often it is called.
  /// </summary>
  public  class DeliveryLineSetGrid : IColumnSettings
    {
        /// <summary>
        /// Allocates a new list on every call, so a caller may sort, filter or edit the returned
        /// rows without affecting later calls or other callers. The rows appear in the same order
        /// as their orderIndex values, 0 for dline through 7 for oper_date.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Column order is expressed twice, once by position in this initializer and once by
            // each row's orderIndex, and the two agree today. Keep them in step when inserting or
            // moving a column: adding one after memo means giving it orderIndex 5 and shifting
            // order_id to 6, oper_name to 7 and oper_date to 8.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {
                    // Settings are strings, not booleans. In every row sortable, editor, checkbox,
                    // styler, editable and operId are empty, hidden is "0" and isPrint is "1".
                    // Only oper_date names a formatter, datetime. All cells align left and all
                    // headers centre. The declared widths total 860 across the eight columns:
                    // 80+100+80+150+180+40+80+150.
                    flag="DeliveryLineSetGrid"
                    ,field="dline"
                    ,title="线路编码"
                    ,width=80
                    ,align="left"
                    ,halign="center"
                    ,formatter=""
                    ,editor=""
                    ,sortable=""
                    ,hidden="0"
                    ,checkbox=""
                    ,isPrint="1"
                    ,styler=""
                    ,orderIndex=0
                    ,editable=""
                    ,operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="DeliveryLineSetGrid"
                    ,field="dl_name"
                    ,title="线路名称"
                    ,width=100
                    ,align="left"
                    ,halign="center"
                    ,formatter=""
                    ,editor=""
                    ,sortable=""
                    ,hidden="0"
                    ,checkbox=""
                    ,isPrint="1"
                    ,styler=""
                    ,orderIndex=1
                    ,editable=""
                    ,operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="DeliveryLineSetGrid"
                    ,field="branch_no"
                    ,title="机构编码"
                    ,width=80
                    ,align="left"
                    ,halign="center"
                    ,formatter=""
                    ,editor=""
                    ,sortable=""
                    ,hidden="0"
                    ,checkbox=""
                    ,isPrint="1"
                    ,styler=""
                    ,orderIndex=2
                    ,editable=""
                    ,operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="DeliveryLineSetGrid"
                    ,field="branch_name"
                    ,title="机构名称"
                    ,width=150
                    ,align="left"
                    ,halign="center"
                    ,formatter=""
                    ,editor=""
                    ,sortable=""
                    ,hidden="0"
                    ,checkbox=""
                    ,isPrint="1"
                    ,styler=""
                    ,orderIndex=3
                    ,editable=""
                    ,operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="DeliveryLineSetGrid"
                    ,field="memo"
                    ,title="备注"
                    ,width=180
                    ,align="left"
                    ,halign="center"
                    ,formatter=""
                    ,editor=""
                    ,sortable=""
                    ,hidden="0"
                    ,checkbox=""
                    ,isPrint="1"
                    ,styler=""
                    ,orderIndex=4
                    ,editable=""
                    ,operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="DeliveryLineSetGrid"
                    ,field="order_id"
                    ,title="排序"
                    ,width=40
                    ,align="left"
                    ,halign="center"
                    ,formatter=""
                    ,editor=""
                    ,sortable=""
                    ,hidden="0"
                    ,checkbox=""
                    ,isPrint="1"
                    ,styler=""
                    ,orderIndex=5
                    ,editable=""
                    ,operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="DeliveryLineSetGrid"
                    ,field="oper_name"
                    ,title="操作员"
                    ,width=80
                    ,align="left"
                    ,halign="center"
                    ,formatter=""
                    ,editor=""
                    ,sortable=""
                    ,hidden="0"
                    ,checkbox=""
                    ,isPrint="1"
                    ,styler=""
                    ,orderIndex=6
                    ,editable=""
                    ,operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="DeliveryLineSetGrid"
                    ,field="oper_date"
                    ,title="修改时间"
                    ,width=150
                    ,align="left"
                    ,halign="center"
                    ,formatter="datetime"
                    ,editor=""
                    ,sortable=""
                    ,hidden="0"
                    ,checkbox=""
                    ,isPrint="1"
                    ,styler=""
                    ,orderIndex=7
                    ,editable=""
                    ,operId=""
                }
            };
            // The list goes back exactly as built, with no caching, copying, filtering or sorting
            // by orderIndex.
            return list;
        }
    }
}
