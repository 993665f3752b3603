/*
 * Builds a fixed list of twelve column settings for the grid flagged "RebatePlanQueryGrid" and
 * returns it through the IColumnSettings contract. Nothing is read from input or storage. Get
 * allocates the entries in list order and returns them, so there is no shared state and no
 * required call order. Every entry carries the same flag string, a field name, a display title, a
 * width, and string-typed switches such as sortable, hidden and isPrint.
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
/// 文件名:XN6Service/Application/Col/ColSettings/RebatePlanQueryGrid.cs
/// </summary>
namespace JALVINO.XN6.Application.Col.ColumnSetting
{ 
    /// <summary>
    /// Implements IColumnSettings with a single Get method. The class holds no fields, so any two
    /// instances produce identical output.
    /// </summary>
    public class RebatePlanQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Each call constructs a new list and new setting objects. A caller that edits the
        /// returned entries, for example to apply its own width, does not change what the next call
        /// returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The boolean-like properties are strings. sortable is "1" on rebate_no, rebate_name
            // and begin_date only, while hidden is "0" and isPrint is "1" on all twelve entries.
            // formatter and editor hold names such as "sheetNo", "approved", "stoped" and "date",
            // which this list only stores. approve_flag and stop_flag both have orderIndex 2, so
            // only their list position puts approve_flag first. Widths total 1309 (139 + 140 + 100
            // × 6 + 90 × 3 + 160).
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>() { 
               new t_sys_grid_column_setting(){ flag = "RebatePlanQueryGrid"
				,field = "rebate_no"
				,title = "方案编号"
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
               new t_sys_grid_column_setting(){ flag = "RebatePlanQueryGrid"
				,field = "rebate_name"
				,title = "方案名称"
				,width =140
				,align = "center"
				,halign = "center"
				,formatter = ""
				,editor = ""
				,sortable = "1"
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =1
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "RebatePlanQueryGrid"
				,field = "approve_flag"
				,title = "审核状态"
				,width =100
				,align = "center"
				,halign = "center"
				,formatter = "approved"
				,editor = ""
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =2
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "RebatePlanQueryGrid"
				,field = "stop_flag"
				,title = "终止状态"
				,width =100
				,align = "center"
				,halign = "center"
				,formatter = "stoped"
				,editor = ""
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =2
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "RebatePlanQueryGrid"
				,field = "begin_date"
				,title = "开始日期"
				,width =100
				,align = "center"
				,halign = "center"
				,formatter = "date"
				,editor = ""
				,sortable = "1"
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =3
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "RebatePlanQueryGrid"
				,field = "end_date"
				,title = "结束日期"
				,width =100
				,align = "center"
				,halign = "center"
				,formatter = "date"
				,editor = ""
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =4
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "RebatePlanQueryGrid"
				,field = "oper_name"
				,title = "操作员"
				,width =90
				,align = "left"
				,halign = "center"
				,formatter = ""
				,editor = ""
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =5
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "RebatePlanQueryGrid"
				,field = "oper_date"
				,title = "操作日期"
				,width =100
				,align = "center"
				,halign = "center"
				,formatter = "date"
				,editor = ""
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =6
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "RebatePlanQueryGrid"
				,field = "confirm_manName"
				,title = "审核人"
				,width =90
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
               new t_sys_grid_column_setting(){ flag = "RebatePlanQueryGrid"
				,field = "confirm_date"
				,title = "审核日期"
				,width =100
				,align = "center"
				,halign = "center"
				,formatter = "date"
				,editor = ""
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =8
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "RebatePlanQueryGrid"
				,field = "stop_manName"
				,title = "终止人"
				,width =90
				,align = "left"
				,halign = "center"
				,formatter = ""
				,editor = ""
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =9
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "RebatePlanQueryGrid"
				,field = "rebate_memo"
				,title = "备注"
				,width =160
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
				,operId= ""}
            };
            // Returns the freshly built list, which always holds twelve entries and is never null.
            return columns;
        }
    } 
}
