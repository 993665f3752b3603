/*
 * Returns a hard-coded layout of ten column settings for the grid flagged "TEGrid". Unlike the
 * query grids beside it, two columns name an editor: already_amt with "edSheetAmt" and memo with
 * "edMemoText". The other columns leave editor empty. Get creates the list anew on each call and
 * shares no state.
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
/// 文件名:XN6Service/Application/Col/ColSettings/TEGrid.cs
/// </summary>
namespace JALVINO.XN6.Application.Col.ColumnSetting
{ 
    /// <summary>
    /// Stateless IColumnSettings implementation. All of its entries carry the flag "TEGrid".
    /// </summary>
    public class TEGrid : IColumnSettings
    {
        /// <summary>
        /// Builds and returns new setting objects on every call, so callers may adjust them without
        /// affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The four money columns (sheet_amt, extract_amt, not_amt and already_amt) are
            // right-aligned, 120 wide, and use the "amount" formatter. sortable is "0" on the
            // first seven entries and an empty string on the last three, and no entry has "1".
            // editable is empty on all ten, so the two editor names are the only per-column
            // editing data held here. orderIndex skips 6, going from 5 on already_amt to 7 on
            // review_date. Widths total 1272.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>() { 
               new t_sys_grid_column_setting(){ flag = "TEGrid"
				,field = "record_no"
				,title = "接待记录号"
				,width =140
				,align = "left"
				,halign = "center"
				,formatter = ""
				,editor = ""
				,sortable = "0"
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =0
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TEGrid"
				,field = "reception_no"
				,title = "接待单号"
				,width =140
				,align = "left"
				,halign = "center"
				,formatter = ""
				,editor = ""
				,sortable = "0"
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =1
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TEGrid"
				,field = "sheet_amt"
				,title = "消费金额"
				,width =120
				,align = "right"
				,halign = "center"
				,formatter = "amount"
				,editor = ""
				,sortable = "0"
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =2
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TEGrid"
				,field = "extract_amt"
				,title = "提成金额"
				,width =120
				,align = "right"
				,halign = "center"
				,formatter = "amount"
				,editor = ""
				,sortable = "0"
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =3
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TEGrid"
				,field = "not_amt"
				,title = "待结金额"
				,width =120
				,align = "right"
				,halign = "center"
				,formatter = "amount"
				,editor = ""
				,sortable = "0"
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =4
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TEGrid"
				,field = "already_amt"
				,title = "实结金额"
				,width =120
				,align = "right"
				,halign = "center"
				,formatter = "amount"
				,editor = "edSheetAmt"
				,sortable = "0"
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =5
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TEGrid"
				,field = "review_date"
				,title = "接待日期"
				,width =140
				,align = "center"
				,halign = "center"
				,formatter = ""
				,editor = ""
				,sortable = "0"
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =7
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TEGrid"
				,field = "person_num"
				,title = "入园人数"
				,width =80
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
               new t_sys_grid_column_setting(){ flag = "TEGrid"
				,field = "guide_name"
				,title = "导游"
				,width =120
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
               new t_sys_grid_column_setting(){ flag = "TEGrid"
				,field = "memo"
				,title = "备注"
				,width =172
				,align = "left"
				,halign = "center"
				,formatter = ""
				,editor = "edMemoText"
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =10
				,editable = ""
				,operId= ""}
            };
            // Always returns ten entries.
            return columns;
        }
    } 
}
