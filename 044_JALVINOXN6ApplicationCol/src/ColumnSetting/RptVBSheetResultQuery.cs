/*
 * Provides the grid column layout for the member promotion voucher execution result query. Get
 * returns nine t_sys_grid_column_setting rows in four groups: plan number and name, member ID,
 * card number and name, the branch where the purchase was made, and the transaction's number and
 * time. Each row is written one property per line with inline notes, but holds the same kind of
 * values as the single-line files. Every row's flag is the class name, and the list is built anew
 * on each call with no shared state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员促销送券执行单据执行结果
    /// </summary>
    public class RptVBSheetResultQuery : IColumnSettings
    {
        /// <summary>
        /// Get takes no arguments and returns a new nine-row list every time, so it is never null
        /// or empty. Callers can change the returned rows without affecting later calls. No row
        /// here is hidden, and every row is sortable and printable with the same "1"/"0" string
        /// values the other layouts use. New columns should keep that string form rather than
        /// another spelling, because every value in this file and its neighbours is written as "1"
        /// or "0".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
                                              {
                                                  new t_sys_grid_column_setting
                                                      {
                                                          // Each initializer sets the same sixteen properties
                                                          // in the same order: flag, field, title, width,
                                                          // align, halign, formatter, editor, sortable,
                                                          // hidden, checkbox, isPrint, styler, orderIndex,
                                                          // editable and operId. Between the nine rows only
                                                          // field, title, width and orderIndex change, plus
                                                          // formatter for flow_no and oper_date and align for
                                                          // oper_date. The trailing comma after operId is
                                                          // legal in a C# object initializer, so a new row can
                                                          // be copied from any neighbour and edited in place.
                                                          flag = "RptVBSheetResultQuery",
                                                          field = "plan_no",
                                                          title = "方案编号",
                                                          width = 150,
                                                          align = "left",
                                                          halign = "center",
                                                          formatter = "",//自定义的格式化函数
                                                          editor = "",//编辑类型text,numberbox,datebox
                                                          sortable = "1",//是否可排序1:true,0:false
                                                          hidden = "0",
                                                          checkbox = "0",
                                                          isPrint = "1",
                                                          styler = "",
                                                          orderIndex = 0,
                                                          editable="",
                                                          operId = "",
                                                      },
                                                  new t_sys_grid_column_setting
                                                      {
                                                          flag = "RptVBSheetResultQuery",
                                                          field = "plan_name",
                                                          title = "方案名称",
                                                          width = 120,
                                                          align = "left",
                                                          halign = "center",
                                                          formatter = "",//自定义的格式化函数
                                                          editor = "",//编辑类型text,numberbox,datebox
                                                          sortable = "1",//是否可排序1:true,0:false
                                                          hidden = "0",
                                                          checkbox = "0",
                                                          isPrint = "1",
                                                          styler = "",
                                                          orderIndex = 1,
                                                          editable="",
                                                          operId = "",
                                                      },
                                                  new t_sys_grid_column_setting
                                                      {
                                                          flag = "RptVBSheetResultQuery",
                                                          field = "card_id",
                                                          title = "会员ID",
                                                          width = 100,
                                                          align = "left",
                                                          halign = "center",
                                                          formatter = "",//自定义的格式化函数
                                                          editor = "",//编辑类型text,numberbox,datebox
                                                          sortable = "1",//是否可排序1:true,0:false
                                                          hidden = "0",
                                                          checkbox = "0",
                                                          isPrint = "1",
                                                          styler = "",
                                                          orderIndex = 2,
                                                          editable="",
                                                          operId = "",
                                                      },
                                                  new t_sys_grid_column_setting
                                                      {
                                                          flag = "RptVBSheetResultQuery",
                                                          field = "card_no",
                                                          title = "会员卡号",
                                                          width = 100,
                                                          align = "left",
                                                          halign = "center",
                                                          formatter = "",//自定义的格式化函数
                                                          editor = "",//编辑类型text,numberbox,datebox
                                                          sortable = "1",//是否可排序1:true,0:false
                                                          hidden = "0",
                                                          checkbox = "0",
                                                          isPrint = "1",
                                                          styler = "",
                                                          orderIndex = 3,
                                                          editable="",
                                                          operId = "",
                                                      },
                                                  new t_sys_grid_column_setting
                                                      {
                                                          flag = "RptVBSheetResultQuery",
                                                          field = "vip_name",
                                                          title = "会员名称",
                                                          width = 110,
                                                          align = "left",
                                                          halign = "center",
                                                          formatter = "",//自定义的格式化函数
                                                          editor = "",//编辑类型text,numberbox,datebox
                                                          sortable = "1",//是否可排序1:true,0:false
                                                          hidden = "0",
                                                          checkbox = "0",
                                                          isPrint = "1",
                                                          styler = "",
                                                          orderIndex = 4,
                                                          editable="",
                                                          operId = "",
                                                      },
                                                  new t_sys_grid_column_setting
                                                      {
                                                          flag = "RptVBSheetResultQuery",
                                                          field = "branch_no",
                                                          title = "消费分店编码",
                                                          width = 100,
                                                          align = "left",
                                                          halign = "center",
                                                          formatter = "",//自定义的格式化函数
                                                          editor = "",//编辑类型text,numberbox,datebox
                                                          sortable = "1",//是否可排序1:true,0:false
                                                          hidden = "0",
                                                          checkbox = "0",
                                                          isPrint = "1",
                                                          styler = "",
                                                          orderIndex = 5,
                                                          editable="",
                                                          operId = "",
                                                      },
                                                  new t_sys_grid_column_setting
                                                      {
                                                          flag = "RptVBSheetResultQuery",
                                                          field = "branch_name",
                                                          title = "消费分店名称",
                                                          width = 100,
                                                          align = "left",
                                                          halign = "center",
                                                          formatter = "",//自定义的格式化函数
                                                          editor = "",//编辑类型text,numberbox,datebox
                                                          sortable = "1",//是否可排序1:true,0:false
                                                          hidden = "0",
                                                          checkbox = "0",
                                                          isPrint = "1",
                                                          styler = "",
                                                          orderIndex = 6,
                                                          editable="",
                                                          operId = "",
                                                      },
                                                  new t_sys_grid_column_setting
                                                      {
                                                          flag = "RptVBSheetResultQuery",
                                                          field = "flow_no",
                                                          title = "单号",
                                                          width = 150,
                                                          align = "left",
                                                          halign = "center",
                                                          formatter = "sheetNo",//自定义的格式化函数
                                                          editor = "",//编辑类型text,numberbox,datebox
                                                          sortable = "1",//是否可排序1:true,0:false
                                                          hidden = "0",
                                                          checkbox = "0",
                                                          isPrint = "1",
                                                          styler = "",
                                                          orderIndex = 7,
                                                          editable="",
                                                          operId = "",
                                                      },
                                                  new t_sys_grid_column_setting
                                                      {
                                                          flag = "RptVBSheetResultQuery",
                                                          field = "oper_date",
                                                          title = "消费时间",
                                                          width = 90,
                                                          align = "center",
                                                          halign = "center",
                                                          formatter = "date",//自定义的格式化函数
                                                          editor = "",//编辑类型text,numberbox,datebox
                                                          sortable = "1",//是否可排序1:true,0:false
                                                          hidden = "0",
                                                          checkbox = "0",
                                                          isPrint = "1",
                                                          styler = "",
                                                          orderIndex =8,
                                                          editable="",
                                                          operId = "",
                                                      },
                                              };
            // The widths are 150, 120, 100, 100, 110, 100, 100, 150 and 90, summing to 1020.
            // plan_no and flow_no are the widest at 150, and oper_date the narrowest at 90.
            // card_id, card_no, vip_name, branch_no and branch_name reappear in the points-reset
            // layout under the same field names. There vip_name is 100 wide instead of 110, and
            // the branch columns carry different titles, so a field name alone does not fix a
            // column's look across reports.
            return list;
        }
    }
}
