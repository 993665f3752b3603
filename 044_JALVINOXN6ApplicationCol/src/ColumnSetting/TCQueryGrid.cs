/*
 * Returns a hard-coded layout of nine column settings for the grid flagged "TCQueryGrid". It
 * follows the same pattern as the other column setting classes. Get builds new objects on each
 * call and returns them, with no input, no shared state and no call order to keep.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core.Extensions;
using JALVINO.Framework.BaseFramework.Utility;
using JALVINO.XN6.Entity;
using PagedList;
using System.Web;
/// <summary>
/// 代码由工具生成，不建议手动修改
/// 生成时间:2018-09-25 17:18
/// 文件名:XN6Service/Application/Col/ColSettings/TCQueryGrid.cs
/// </summary>
namespace JALVINO.XN6.Application.Col.ColumnSetting
{ 
    /// <summary>
    /// Stateless implementation of IColumnSettings. The flag value set on every entry matches the
    /// class name.
    /// </summary>
    public class TCQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Allocates a new list per call, so changes a caller makes to the result stay local to
        /// that result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1, 3, 4, 5, 6, 9, 10, 11, leaving gaps at 2, 7 and 8, but its
            // order still agrees with list position. The first five columns, sheet_no through
            // oper_id, have sortable "1", and the last four have an empty string. oper_date pairs
            // the "date" formatter with left alignment. Widths sum to 897 (139 + 68 + 64 + 100 +
            // 80 + 100 + 110 + 64 + 172), and halign is "center" on all nine entries.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>() { 
               new t_sys_grid_column_setting(){ flag = "TCQueryGrid"
				,field = "sheet_no"
				,title = "单号"
				,width =139
				,align = "left"
				,halign = "center"
				,formatter = "sheetNo"
				,editor = ""
				,sortable = "1"
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =0
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TCQueryGrid"
				,field = "approved"
				,title = "审核状态"
				,width =68
				,align = "center"
				,halign = "center"
				,formatter = "approved"
				,editor = ""
				,sortable = "1"
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =1
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TCQueryGrid"
				,field = "branch_no"
				,title = "仓库编码"
				,width =64
				,align = "left"
				,halign = "center"
				,formatter = ""
				,editor = ""
				,sortable = "1"
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =3
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TCQueryGrid"
				,field = "branch_name"
				,title = "仓库名称"
				,width =100
				,align = "left"
				,halign = "center"
				,formatter = ""
				,editor = ""
				,sortable = "1"
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =4
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TCQueryGrid"
				,field = "oper_id"
				,title = "操作员编码"
				,width =80
				,align = "left"
				,halign = "center"
				,formatter = ""
				,editor = ""
				,sortable = "1"
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =5
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TCQueryGrid"
				,field = "oper_name"
				,title = "操作员"
				,width =100
				,align = "left"
				,halign = "center"
				,formatter = ""
				,editor = ""
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =6
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TCQueryGrid"
				,field = "oper_date"
				,title = "操作日期"
				,width =110
				,align = "left"
				,halign = "center"
				,formatter = "date"
				,editor = ""
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =9
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TCQueryGrid"
				,field = "confirm_manName"
				,title = "审核人"
				,width =64
				,align = "left"
				,halign = "center"
				,formatter = ""
				,editor = ""
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =10
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TCQueryGrid"
				,field = "memo"
				,title = "备注"
				,width =172
				,align = "left"
				,halign = "center"
				,formatter = ""
				,editor = ""
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =11
				,editable = ""
				,operId= ""}
            };
            // Always returns a non-null list of nine entries.
            return columns;
        }
    } 
}
