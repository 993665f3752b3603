/*
 * Supplies the fixed default column layout for one grid: Get builds a list of seven
 * t_sys_grid_column_setting rows, each tagged with the flag "ItemInstructionsSetting", and returns
 * it. The rows are listed in orderIndex order, 0 through 6. Each call creates new row objects, so
 * a caller may change or reorder the result without affecting later calls. Switch-like settings
 * such as sortable, hidden and isPrint are the strings "0" and "1" rather than booleans, so code
 * that reads them compares text.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings so the class can be used wherever that interface's Get is called
    /// for a column list. It holds no fields or state.
    /// </summary>
    public class ItemInstructionsSetting : IColumnSettings
    {
        /// <summary>
        /// Takes no input and never returns null or an empty list. Every call yields the same seven
        /// rows.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The collection initializer fills the list in the order written, which matches
            // orderIndex here. List index and orderIndex therefore agree for every row; for
            // example, sale_price is at index 5 with orderIndex 5.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                  new t_sys_grid_column_setting()
                {
                      // Every row repeats the same flag, halign "center" and isPrint "1". item_no
                      // is the only row with sortable "1". sale_price is the only right-aligned
                      // row and the only one with a formatter, "amount". item_instructions, at
                      // width 300, is the only row with hidden "1", yet it still carries isPrint
                      // "1".
                      flag="ItemInstructionsSetting",
                      field="item_no",
                      title="货号",
                      width=100,
                      align="left",
                      halign="center",
                      formatter="",
                      editor="",
                      sortable="1",
                      hidden="0",
                      checkbox="0",
                      isPrint="1",
                      styler="",
                      orderIndex=0,
                      editable="",
                      operId=""
                },
                new t_sys_grid_column_setting()
                {
                      flag="ItemInstructionsSetting",
                      field="item_name",
                      title="品名",
                      width=150,
                      align="left",
                      halign="center",
                      formatter="",
                      editor="",
                      sortable="0",
                      hidden="0",
                      checkbox="0",
                      isPrint="1",
                      styler="",
                      orderIndex=1,
                      editable="",
                      operId=""
                },
                new t_sys_grid_column_setting()
                {
                      flag="ItemInstructionsSetting",
                      field="item_subno",
                      title="自编码",
                      width=100,
                      align="left",
                      halign="center",
                      formatter="",
                      editor="",
                      sortable="0",
                      hidden="0",
                      checkbox="0",
                      isPrint="1",
                      styler="",
                      orderIndex=2,
                      editable="",
                      operId=""
                },
                new t_sys_grid_column_setting()
                {
                      flag="ItemInstructionsSetting",
                      field="unit_no",
                      title="单位",
                      width=80,
                      align="left",
                      halign="center",
                      formatter="",
                      editor="",
                      sortable="0",
                      hidden="0",
                      checkbox="0",
                      isPrint="1",
                      styler="",
                      orderIndex=3,
                      editable="",
                      operId=""
                },
                 new t_sys_grid_column_setting()
                {
                      flag="ItemInstructionsSetting",
                      field="item_size",
                      title="规格",
                      width=100,
                      align="left",
                      halign="center",
                      formatter="",
                      editor="",
                      sortable="0",
                      hidden="0",
                      checkbox="0",
                      isPrint="1",
                      styler="",
                      orderIndex=4,
                      editable="",
                      operId=""
                },

                 new t_sys_grid_column_setting()
                {
                      flag="ItemInstructionsSetting",
                      field="sale_price",
                      title="售价",
                      width=100,
                      align="right",
                      halign="center",
                      formatter="amount",
                      editor="",
                      sortable="0",
                      hidden="0",
                      checkbox="0",
                      isPrint="1",
                      styler="",
                      orderIndex=5,
                      editable="",
                      operId=""
                },

                 new t_sys_grid_column_setting()
                {
                      flag="ItemInstructionsSetting",
                      field="item_instructions",
                      title="使用说明",
                      width=300,
                      align="left",
                      halign="center",
                      formatter="",
                      editor="",
                      sortable="0",
                      hidden="1",
                      checkbox="0",
                      isPrint="1",
                      styler="",
                      orderIndex=6,
                      editable="",
                      operId=""
                }

            };
            // Returns the freshly built list directly. Nothing is cached, so changing a value
            // above changes every later result.
            return list;
        }
    }
}
