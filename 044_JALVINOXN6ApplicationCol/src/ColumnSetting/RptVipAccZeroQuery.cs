/*
 * Provides the grid column layout for the member points-reset execution result query. Get returns
 * nine t_sys_grid_column_setting rows: member ID, card number, name and card level, the branch
 * that issued the card, a mobile number, then accumulated points and remaining points. Each row is
 * written one property per line with the same inline notes as the voucher result layout. Every
 * row's flag is the class name, and the list is built anew on each call with no shared state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员积分清零活动执行单据执行结果
    /// </summary>
    public class RptVipAccZeroQuery : IColumnSettings
    {
        /// <summary>
        /// Get takes no arguments and returns a new nine-row list on every call, so the result is
        /// never null or empty. Edits a caller makes to the rows stay in that copy. Every row is
        /// sortable "1", hidden "0", checkbox "0" and isPrint "1", and editable and operId are
        /// empty strings throughout. The only values that differ between rows are field, title,
        /// width, align, formatter and orderIndex.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 through 7 for the first eight rows, and the last row, now_acc_num,
            // takes 9, so no row uses 8. A column added between the two point columns can take 8
            // without renumbering anything. acc_num and now_acc_num are the only right-aligned
            // columns. acc_num alone sets a formatter, "amount", while now_acc_num leaves it
            // empty, so the two point columns are not set up alike even though they sit side by
            // side.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
                                              {
                                                  new t_sys_grid_column_setting
                                                      {
                                                          // Each initializer lists the same sixteen properties
                                                          // in the same order as the voucher result layout,
                                                          // from flag through operId. A new row can be copied
                                                          // from a neighbour, but its field, title, width,
                                                          // align, formatter and orderIndex must then be
                                                          // edited. The flag must stay "RptVipAccZeroQuery"; a
                                                          // row copied from another file keeps that file's
                                                          // flag until it is edited. The trailing comma after
                                                          // operId is accepted by C# object initializer
                                                          // syntax.
                                                          flag = "RptVipAccZeroQuery",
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
                                                          orderIndex = 0,
                                                          editable="",
                                                          operId = "",
                                                      },
                                                  new t_sys_grid_column_setting
                                                      {
                                                          flag = "RptVipAccZeroQuery",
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
                                                          orderIndex = 1,
                                                          editable="",
                                                          operId = "",
                                                      },
                                                  new t_sys_grid_column_setting
                                                      {
                                                          flag = "RptVipAccZeroQuery",
                                                          field = "vip_name",
                                                          title = "会员名称",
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
                                                          flag = "RptVipAccZeroQuery",
                                                          field = "type_name",
                                                          title = "卡等级",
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
                                                          flag = "RptVipAccZeroQuery",
                                                          field = "branch_no",
                                                          title = "发卡分店",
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
                                                          orderIndex = 4,
                                                          editable="",
                                                          operId = "",
                                                      },
                                                  new t_sys_grid_column_setting
                                                      {
                                                          flag = "RptVipAccZeroQuery",
                                                          field = "branch_name",
                                                          title = "发卡分店名称",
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
                                                          flag = "RptVipAccZeroQuery",
                                                          field = "mobile",
                                                          title = "手机号码",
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
                                                          orderIndex = 6,
                                                          editable="",
                                                          operId = "",
                                                      },
                                                  new t_sys_grid_column_setting
                                                      {
                                                          flag = "RptVipAccZeroQuery",
                                                          field = "acc_num",
                                                          title = "累计积分",
                                                          width = 100,
                                                          align = "right",
                                                          halign = "center",
                                                          formatter = "amount",//自定义的格式化函数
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
                                                          flag = "RptVipAccZeroQuery",
                                                          field = "now_acc_num",
                                                          title = "剩余积分",
                                                          width = 100,
                                                          align = "right",
                                                          halign = "center",
                                                          formatter = "",//自定义的格式化函数
                                                          editor = "",//编辑类型text,numberbox,datebox
                                                          sortable = "1",//是否可排序1:true,0:false
                                                          hidden = "0",
                                                          checkbox = "0",
                                                          isPrint = "1",
                                                          styler = "",
                                                          orderIndex = 9,
                                                          editable="",
                                                          operId = "",
                                                      },
                                              };
            // Eight of the widths are 100 and mobile is 110, so the nine columns sum to 8 × 100 +
            // 110 = 910. branch_no and branch_name are titled here as the issuing branch, while
            // the voucher result layout titles the same field names as the consuming branch. A
            // title change in one file therefore does not apply to the other.
            return list;
        }
    }
}
