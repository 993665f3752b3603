/*
 * Supplies the five-column layout for the grid tagged "WKeywords" through IColumnSettings: keyword
 * number, name, memo, creator and creation time. Get builds and returns a new list on each call
 * with no shared state, so call order does not matter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public class WKeywords: IColumnSettings
  {
    /// <summary>
    /// In list order, the orderIndex values are -1, 0, 1, 3, 4. keys_id therefore has the lowest
    /// value and list order still matches rising orderIndex. A column placed between keys_memo and
    /// oper_id could take 2 without renumbering the others.
    /// </summary>
    public List<t_sys_grid_column_setting> Get()
    {
      List<t_sys_grid_column_setting> columnSetting = new List<t_sys_grid_column_setting> {

        new t_sys_grid_column_setting(){
          // Only oper_id and oper_date name formatter keys, "oper" and "datetime", and the other
          // three leave it empty. Every entry has sortable "1", hidden "0", checkbox "0" and
          // isPrint "1".
          flag = "WKeywords",
          field = "keys_id",
          title = "关键字编号",
          width = 100,
          align = "left",
          halign = "center",
          formatter = "",
          editor = "",
          sortable = "1",
          hidden = "0",
          checkbox = "0",
          isPrint = "1",
          styler="",
          orderIndex=-1,
          editable="",
          operId=""

        },
        new t_sys_grid_column_setting(){
          flag = "WKeywords",
          field = "keys_name",
          title = "关键字名称",
          width = 120,
          align = "left",
          halign = "center",
          formatter = "",
          editor = "",
          sortable = "1",
          hidden = "0",
          checkbox = "0",
          isPrint = "1",
          styler="",
           orderIndex=0,
          editable="",
          operId=""

        },
        new t_sys_grid_column_setting(){
          flag = "WKeywords",
          field = "keys_memo",
          title = "关键字备注",
          width = 200,
          align = "left",
          halign = "center",
          formatter = "",
          editor = "",
          sortable = "1",
          hidden = "0",
          checkbox = "0",
          isPrint = "1",
          styler="",
          orderIndex=1,
          editable="",
          operId=""

        },
        new t_sys_grid_column_setting(){
          flag = "WKeywords",
          field = "oper_id",
          title = "新增人",
          width = 100,
          align = "left",
          halign = "center",
          formatter = "oper",
          editor = "",
          sortable = "1",
          hidden = "0",
          checkbox = "0",
          isPrint = "1",
          styler="",
          orderIndex=3,
          editable="",
          operId=""

        },
        new t_sys_grid_column_setting(){
          flag = "WKeywords",
          field = "oper_date",
          title = "新增时间",
          width = 150,
          align = "left",
          halign = "center",
          formatter = "datetime",
          editor = "",
          sortable = "1",
          hidden = "0",
          checkbox = "0",
          isPrint = "1",
          styler="",
          orderIndex=4,
          editable="",
          operId=""

        }
      };
      // Returns the new list, which the caller alone holds.
      return columnSetting;
    }
  }
}
