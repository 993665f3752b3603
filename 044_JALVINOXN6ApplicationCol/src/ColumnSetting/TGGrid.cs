/*
 * Returns a hard-coded layout of twelve column settings for the grid flagged "TGGrid", in which
 * every column names an editor. Only six of them are marked editable "1". Get builds new objects
 * per call, reads no input and holds no state.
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
/// 文件名:XN6Service/Application/Col/ColSettings/TGGrid.cs
/// </summary>
namespace JALVINO.XN6.Application.Col.ColumnSetting
{ 
    /// <summary>
    /// Stateless IColumnSettings implementation. All twelve entries carry the flag "TGGrid".
    /// </summary>
    public class TGGrid : IColumnSettings
    {
        /// <summary>
        /// Creates a fresh list on each call, so a caller's changes to widths or switches do not
        /// carry into later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // editable is "1" on item_no, item_barcode, large_qty, real_qty, produce_date and
            // valid_date. item_subno, item_name, unit_no and item_size use the editor name "span"
            // with editable empty, and memo and db_no name an editor but leave editable empty.
            // isPrint is "0" only on unit_no and item_size, and sortable is empty on every entry.
            // db_no uses "edDbNoText" as both formatter and editor. Its orderIndex 0 equals that
            // of item_no although it sits last in the list, so orderIndex alone does not determine
            // their order. orderIndex otherwise jumps from 7 to 15, 16 and 26. Widths total 1282.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>() { 
               new t_sys_grid_column_setting(){ flag = "TGGrid"
				,field = "item_no"
				,title = "货号"
				,width =105
				,align = "left"
				,halign = "center"
				,formatter = ""
				,editor = "edItemNoText"
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =0
				,editable = "1"
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TGGrid"
				,field = "item_subno"
				,title = "自编码"
				,width =103
				,align = "left"
				,halign = "center"
				,formatter = ""
				,editor = "span"
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =1
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TGGrid"
				,field = "item_barcode"
				,title = "批次"
				,width =130
				,align = "left"
				,halign = "center"
				,formatter = ""
				,editor = "edBarcode"
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =2
				,editable = "1"
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TGGrid"
				,field = "item_name"
				,title = "品名"
				,width =196
				,align = "left"
				,halign = "center"
				,formatter = ""
				,editor = "span"
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =3
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TGGrid"
				,field = "unit_no"
				,title = "单位"
				,width =44
				,align = "left"
				,halign = "center"
				,formatter = ""
				,editor = "span"
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "0"
				,styler = ""
				,orderIndex =4
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TGGrid"
				,field = "item_size"
				,title = "规格"
				,width =75
				,align = "left"
				,halign = "center"
				,formatter = ""
				,editor = "span"
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "0"
				,styler = ""
				,orderIndex =5
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TGGrid"
				,field = "large_qty"
				,title = "箱数"
				,width =87
				,align = "right"
				,halign = "center"
				,formatter = "qty"
				,editor = "edLargeQtyNumber"
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =6
				,editable = "1"
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TGGrid"
				,field = "real_qty"
				,title = "数量"
				,width =79
				,align = "right"
				,halign = "center"
				,formatter = "qty"
				,editor = "edRealQtyNumber"
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =7
				,editable = "1"
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TGGrid"
				,field = "produce_date"
				,title = "生产日期"
				,width =120
				,align = "left"
				,halign = "center"
				,formatter = ""
				,editor = "edProduceDate"
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =15
				,editable = "1"
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TGGrid"
				,field = "valid_date"
				,title = "有效日期"
				,width =103
				,align = "left"
				,halign = "center"
				,formatter = "outOfDate"
				,editor = "edValidDate"
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =16
				,editable = "1"
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TGGrid"
				,field = "memo"
				,title = "备注"
				,width =120
				,align = "left"
				,halign = "center"
				,formatter = ""
				,editor = "edMemoText"
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =26
				,editable = ""
				,operId= ""},
               new t_sys_grid_column_setting(){ flag = "TGGrid"
				,field = "db_no"
				,title = "方式"
				,width =120
				,align = "left"
				,halign = "center"
				,formatter = "edDbNoText"
				,editor = "edDbNoText"
				,sortable = ""
				,hidden = "0"
				,checkbox = ""
				,isPrint = "1"
				,styler = ""
				,orderIndex =0
				,editable = ""
				,operId= ""}
            };
            // Always returns twelve entries, with db_no as the last one.
            return columns;
        }
    } 
}
