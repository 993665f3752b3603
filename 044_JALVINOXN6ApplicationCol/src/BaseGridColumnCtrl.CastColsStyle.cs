/*
 * Applies stored display settings to a grid's column list in place, in two passes. The first pass
 * looks, for each column, for a style record whose grid number equals the column's flag and whose
 * column code equals its field. It copies that record's layout, editing, title, order and print
 * settings onto the column. The second pass picks a style code for each column and overwrites its
 * formatter, and sets its last-week formatter, from the formatter tables. The passes must stay in
 * this order, because the second pass reads isPrint as the first left it, and its formatter
 * replaces the one the first pass set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using JALVINO.XN6.PublicComponent.Helpers;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Application.Core.Services;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Core;
using JalviNo.eShop.BusinessApp.Core;

namespace JALVINO.XN6.Application.Col
{
    /// <summary>
    /// 实现IGridColumnCtrl接口的抽象类，会过滤掉已经分配了权限的列
    /// </summary>
    public abstract partial class BaseGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// 转换表格列中的转换规则
        /// </summary>
        /// <param name="cols"></param>
        public void CastColsStyle(List<t_sys_grid_column_setting> cols)
        {
            // Style records and formatter rows are loaded once for the whole list, for both the
            // current and the last-week grid type.
            GridService grdSrv = new GridService();
            List<t_sys_grid_column_setting_style> csStyListLastWeek = new GridColSettingStyleBus().CreateEntities<t_sys_grid_column_setting_style>(
                SysGridType.GridTypeColCSSTLsatWeek, "");
            DataTable dtStyAllLastWeek = grdSrv.ListColSettingFormatter(SysGridType.GridTypeColCSSTLsatWeek, "");
            List<t_sys_grid_column_setting_style> csStyListAll = new GridColSettingStyleBus().CreateEntities<t_sys_grid_column_setting_style>(
                SysGridType.GridTypeColCSST, "");
            DataTable dtStyAll = grdSrv.ListColSettingFormatter(SysGridType.GridTypeColCSST, "");
            foreach (var col in cols)
            {
                if (csStyListAll.Any(t => t.sys_grid_no == col.flag && t.column_code == col.field))
                {
                    // When several records match, only the first is used; a column with no record
                    // keeps its values as given.
                    var csSty=csStyListAll.First(t => t.sys_grid_no == col.flag && t.column_code == col.field);
                    col.align = csSty.align;
                    col.halign = csSty.halign;
                    col.formatter = csSty.column_formatter_code;
                    col.editor = csSty.editor;
                    col.width = csSty.width;
                    col.sortable = csSty.sortable;
                    col.hidden = csSty.hidden;
                    col.title = csSty.column_name;
                    col.editable = csSty.editable;
                    col.styler = csSty.styleCode;
                    col.orderIndex = csSty.order_index;
                    col.operId = csSty.oper_id;
                    col.checkbox = csSty.checkbox;
                    col.isPrint = csSty.isPrint;
                }
               
            }
            foreach (var col in cols)
            {
                // Grids whose flag contains "Query" always use "detail"; other grids use "detail"
                // when isPrint is "1" and "print" otherwise, so flag "ZRGrid" with isPrint "0"
                // gives "print".
                var grdStyleCode = col.flag.Contains("Query")?
                    "detail":col.isPrint=="1" ? "detail" : "print";//构建查询和非明细表样式
                DataRow[] csFRows = dtStyAll.Select(string.Format("sys_grid_no='{0}' and code_name='{1}'", 
                    col.flag, grdStyleCode));
               
                if (csFRows.Length > 0)
                {
                    foreach (DataRow csFRow in csFRows)
                    {
                        // Only rows with sort_no 4 carry the formatter; if several rows match, the
                        // last one read wins.
                        if (ObjectHelper.GetLong(csFRow["sort_no"],0)==4)
                        {
                            col.formatter = ObjectHelper.GetString(csFRow["data_value"],"");
                        }
                    }
                }

                // Same lookup against the last-week table with the suffix appended, so "detail"
                // becomes "detailweeklast"; the result fills formatterLastWeek instead of
                // formatter.
                DataRow[] csFRowsLastWeek = dtStyAllLastWeek.Select(string.Format("sys_grid_no='{0}' and code_name='{1}'",
                   col.flag, grdStyleCode+"weeklast"));
                
                if (csFRowsLastWeek.Length > 0)
                {
                    
                    foreach (DataRow csFRow in csFRowsLastWeek)
                    {
                        if (ObjectHelper.GetLong(csFRow["sort_no"], 0) == 4)
                        {
                            col.formatterLastWeek = ObjectHelper.GetString(csFRow["data_value"],"");
                        }
                    }
                }
            }
        }
    }
}
