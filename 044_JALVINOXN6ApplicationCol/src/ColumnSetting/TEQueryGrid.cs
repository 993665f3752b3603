/*
 * Returns a hard-coded layout of eight column settings for the grid flagged "TEQueryGrid". Get
 * constructs them fresh on each call, reads no input and keeps no state, so it can be called any
 * number of times in any order.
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
/// 文件名:XN6Service/Application/Col/ColSettings/TEQueryGrid.cs
/// </summary>
namespace JALVINO.XN6.Application.Col.ColumnSetting
{ 
    /// <summary>
    /// IColumnSettings implementation with no fields. Every entry it produces carries the flag
    /// "TEQueryGrid".
    /// </summary>
    public class TEQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Returns a new list each time, so edits to one result do not show up in another.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex here starts at 1 and runs without gaps to 8 on memo, whereas the sibling
            // grids start at 0. The six columns from sheet_no to oper_date have sortable "1", and
            // confirm_manName and memo have an empty string. sheet_amt is right-aligned with the
            // "amount" formatter, and oper_date uses "date" with center alignment. Widths total
            // 902 (139 + 68 + 118 + 176 + 58 + 107 + 64 + 172).
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>() { 
               new t_sys_grid_column_setting(){ flag = "TEQueryGrid"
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
				,orderIndex =1
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TEQueryGrid"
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
				,orderIndex =2
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TEQueryGrid"
				,field = "sheet_amt"
				,title = "单据金额"
				,width =118
				,align = "right"
				,halign = "center"
				,formatter = "amount"
				,editor = ""
				,sortable = "1"
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =3
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TEQueryGrid"
				,field = "agency_name"
				,title = "旅行社"
				,width =176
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
               new t_sys_grid_column_setting(){ flag = "TEQueryGrid"
				,field = "oper_name"
				,title = "操作员"
				,width =58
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
               new t_sys_grid_column_setting(){ flag = "TEQueryGrid"
				,field = "oper_date"
				,title = "操作日期"
				,width =107
				,align = "center"
				,halign = "center"
				,formatter = "date"
				,editor = ""
				,sortable = "1"
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =6
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TEQueryGrid"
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
				,orderIndex =7
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TEQueryGrid"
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
				,orderIndex =8
				,editable = ""
				,operId= ""}
            };
            // Always returns eight entries.
            return columns;
        }
    } 
}
