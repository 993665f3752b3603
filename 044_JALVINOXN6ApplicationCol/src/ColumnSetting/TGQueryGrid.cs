/*
 * Returns a hard-coded layout of twelve column settings for the grid flagged "TGQueryGrid". It
 * includes the sheet number, status, branch and operator columns found in the other query grids.
 * It also adds work_date, audit_status with the "auditStatus" formatter, and sheet_amt. Get
 * allocates everything anew on each call, reads no input and shares no state.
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
/// 文件名:XN6Service/Application/Col/ColSettings/TGQueryGrid.cs
/// </summary>
namespace JALVINO.XN6.Application.Col.ColumnSetting
{ 
    /// <summary>
    /// IColumnSettings implementation with no fields. The flag on each entry equals the class name.
    /// </summary>
    public class TGQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Each call yields new objects, so a caller may change the entries in its copy without
        /// affecting other callers.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sortable is "1" only on sheet_no, approved and branch_name, while branch_no beside
            // them has an empty string. Title and field are set independently: work_date is shown
            // under the title 审核日期 (approval date), while oper_date carries 操作日期. sheet_amt is
            // left-aligned and 75 wide with the "amount" formatter. orderIndex goes 0, 1, then 6
            // through 15 with no further gaps. Widths total 1179 (139 + 68 + 100 + 106 + 100 + 100
            // + 90 + 64 + 90 + 75 + 75 + 172). Every entry has hidden "0", isPrint "1" and halign
            // "center".
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>() { 
               new t_sys_grid_column_setting(){ flag = "TGQueryGrid"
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
               new t_sys_grid_column_setting(){ flag = "TGQueryGrid"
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
               new t_sys_grid_column_setting(){ flag = "TGQueryGrid"
				,field = "branch_no"
				,title = "仓库编码"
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
               new t_sys_grid_column_setting(){ flag = "TGQueryGrid"
				,field = "branch_name"
				,title = "仓库名称"
				,width =106
				,align = "left"
				,halign = "center"
				,formatter = ""
				,editor = ""
				,sortable = "1"
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =7
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TGQueryGrid"
				,field = "oper_id"
				,title = "操作员编码"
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
				,orderIndex =8
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TGQueryGrid"
				,field = "oper_name"
				,title = "操作员名称"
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
				,orderIndex =9
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TGQueryGrid"
				,field = "oper_date"
				,title = "操作日期"
				,width =90
				,align = "left"
				,halign = "center"
				,formatter = "date"
				,editor = ""
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =10
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TGQueryGrid"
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
				,orderIndex =11
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TGQueryGrid"
				,field = "work_date"
				,title = "审核日期"
				,width =90
				,align = "left"
				,halign = "center"
				,formatter = "date"
				,editor = ""
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =12
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TGQueryGrid"
				,field = "audit_status"
				,title = "审批状态"
				,width =75
				,align = "left"
				,halign = "center"
				,formatter = "auditStatus"
				,editor = ""
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =13
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TGQueryGrid"
				,field = "sheet_amt"
				,title = "单据金额"
				,width =75
				,align = "left"
				,halign = "center"
				,formatter = "amount"
				,editor = ""
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =14
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TGQueryGrid"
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
				,orderIndex =15
				,editable = ""
				,operId= ""}
            };
            // Always returns twelve entries, ending with memo.
            return columns;
        }
    } 
}
