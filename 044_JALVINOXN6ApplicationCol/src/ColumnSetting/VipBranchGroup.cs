/*
 * Supplies the four-column layout for the grid tagged "VipBranchGroup" through IColumnSettings:
 * branch code and name, a memo and a group name. Get builds and returns a new list on each call
 * with no shared state, so calls need no order.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
  public  class VipBranchGroup: IColumnSettings
  {
    /// <summary>
    /// Returns the entries in list order, with orderIndex 0 to 3.
    /// </summary>
    public List<t_sys_grid_column_setting> Get()
    {
      List<t_sys_grid_column_setting> columnSetting = new List<t_sys_grid_column_setting> {
        new t_sys_grid_column_setting()
        {
          // memo is the only entry with an editor key ("edMemoText") and editable set to "1". The
          // other three leave both empty, so only memo is marked for editing. All four entries are
          // non-sortable, visible and printable.
          flag = "VipBranchGroup",
          field = "branch_no",
          title = "分店编码",
          width =120,
          align = "left",
          halign = "center",
          formatter = "",
          editor = "",
          sortable = "0",
          hidden = "0",
          checkbox = "0",
          isPrint = "1",
          editable="",
          styler="",
          orderIndex=0,
          operId=""
        },
        new t_sys_grid_column_setting()
        {
          flag = "VipBranchGroup",
          field = "branch_name",
          title = "分店名称",
          width =150,
          align = "left",
          halign = "center",
          formatter = "",
          editor = "",
          sortable = "0",
          hidden = "0",
          checkbox = "0",
          isPrint = "1",
          editable="",
          styler="",
          orderIndex=1,
          operId=""
        },
         new t_sys_grid_column_setting()
        {
          flag = "VipBranchGroup",
          field = "memo",
          title = "备注",
          width = 185,
          align = "left",
          halign = "center",
          formatter = "",
          editor = "edMemoText",
          sortable = "0",
          hidden = "0",
          checkbox = "0",
          isPrint = "1",
          editable="1",
          styler="",
          orderIndex=2,
          operId=""
        },
        new t_sys_grid_column_setting()
        {
          flag = "VipBranchGroup",
          field = "group_name",
          title = "店组名称",
          width = 120,
          align = "left",
          halign = "center",
          formatter = "",
          editor = "",
          sortable = "0",
          hidden = "0",
          checkbox = "0",
          isPrint = "1",
          editable="",
          styler="",
          orderIndex=3,
          operId=""
        }
      };

      // The caller receives a list that it alone holds.
      return columnSetting;
    }
  }
}
