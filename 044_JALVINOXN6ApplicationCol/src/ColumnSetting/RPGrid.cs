/*
 * Supplies the default columns for RPGrid, ten rows about one voucher each. They cover number,
 * sheet type, then the receivable, received, outstanding, actually received and discount amounts,
 * followed by review date, memo and salesperson. Get builds them from literals flagged "RPGrid",
 * and orderIndex runs 0 through 9 in list order with no gaps or repeats. All five amount columns
 * use the amount formatter, right alignment and width 120.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// No fields or constructor, so every instance returns an equal list.
    /// </summary>
    public  class RPGrid : IColumnSettings
    {
        #region-- 获取初始数据
        /// <summary>
        /// 获取列属性设置
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // A new list and new setting objects are created on every call, so any change a caller
            // makes stays with that caller's copy.
            List<t_sys_grid_column_setting> data = new List<t_sys_grid_column_setting>()
            {
             new t_sys_grid_column_setting()
               {
                   // The number field here is voucher_no, not sheet_no, though it uses the same
                   // sheetNo formatter as the query grids shown here. sheet_amt, other_amt and
                   // memo name editors (edSheetAmt, edOthertAmt, edMemoText), but every row leaves
                   // editable empty, so the two values are set independently. Of the amounts, only
                   // not_amt is sortable "1"; should_amt, already_amt, sheet_amt and other_amt are
                   // "0". review_date is right-aligned with the date formatter, unlike the centred
                   // date columns of the query grids.
                   flag = "RPGrid",
                   field = "voucher_no",
                   title = "单号",
                   width = 140,
                   align = "left",
                   halign = "center",
                   formatter = "sheetNo",
                   editor = "",
                   sortable = "1",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex =0,
                   editable = "",
                   operId = ""
               },
             new t_sys_grid_column_setting()
               {
                   flag = "RPGrid",
                   field = "sheet_name",
                   title = "单据类型",
                   width = 85,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "1",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex =1,
                   editable = "",
                   operId = ""
               },
            new t_sys_grid_column_setting()
               {
                   flag = "RPGrid",
                   field = "should_amt",
                   title = "应收金额",
                   width = 120,
                   align = "right",
                   halign = "center",
                   formatter = "amount",
                   editor = "",
                   sortable = "0",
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
                   flag = "RPGrid",
                   field = "already_amt",
                   title = "已收金额",
                   width = 120,
                   align = "right",
                   halign = "center",
                   formatter = "amount",
                   editor = "",
                   sortable = "0",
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
                   flag = "RPGrid",
                   field = "not_amt",
                   title = "未收金额",
                   width = 120,
                   align = "right",
                   halign = "center",
                   formatter = "amount",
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
                   flag = "RPGrid",
                   field = "sheet_amt",
                   title = "实收金额",
                   width = 120,
                   align = "right",
                   halign = "center",
                   formatter = "amount",
                   editor = "edSheetAmt",
                   sortable = "0",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex =5,
                   editable = "",
                   operId = ""
               },
             new t_sys_grid_column_setting()
               {
                   flag = "RPGrid",
                   field = "other_amt",
                   title = "优惠金额",
                   width = 120,
                   align = "right",
                   halign = "center",
                   formatter = "amount",
                   editor = "edOthertAmt",
                   sortable = "0",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex =6,
                   editable = "",
                   operId = ""
               },
            new t_sys_grid_column_setting()
               {
                   flag = "RPGrid",
                   field = "review_date",
                   title = "审核日期",
                   width = 120,
                   align = "right",
                   halign = "center",
                   formatter = "date",
                   editor = "",
                   sortable = "1",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex =7,
                   editable = "",
                   operId = ""
               },
             new t_sys_grid_column_setting()
               {
                   flag = "RPGrid",
                   field = "memo",
                   title = "备注",
                   width = 172,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "edMemoText",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex =8,
                   editable = "",
                   operId = ""
               },
            new t_sys_grid_column_setting()
               {
                   flag = "RPGrid",
                   field = "order_man",
                   title = "业务员",
                   width = 120,
                   align = "left",
                   halign = "center",
                   formatter = "",
                   editor = "",
                   sortable = "",
                   hidden = "0",
                   checkbox = "",
                   isPrint = "1",
                   styler = "",
                   orderIndex =9,
                   editable = "",
                   operId = ""
               },
 };

            // Returned as written, ending with memo and order_man, the two rows whose sortable is
            // left empty.
            return data;
        }
        #endregion

    }
}
