/*
 * Supplies the fixed grid column layout for the brand-level stocktake analysis report. Get builds
 * one t_sys_grid_column_setting per column, all tagged with flag "RptPDSheetAnalysisBrand", and
 * returns them through the IColumnSettings contract. No state is kept between calls, so there is
 * no required call order, and every call yields the same nine columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 动态列配置
    /// </summary>
   public class RptPDSheetAnalysisBrand:IColumnSettings
    {
       /// <summary>
       /// Allocates a new list and new setting objects on every call, so a caller that edits
       /// widths, titles or the hidden flag changes only its own copy, and later calls still return
       /// the defaults.
       /// </summary>
       public List<t_sys_grid_column_setting> Get()
       {
           // Flag-like settings are strings rather than booleans: sortable, hidden and isPrint
           // hold "1" or "0", while checkbox is "0" on the text columns and empty on the numeric
           // ones. orderIndex runs 0, 1, 2, 3, 4, 6, 8, 9, 10, skipping 5 and 7, so it gives a
           // relative order rather than a dense position. Numeric columns are right-aligned with
           // formatter "qty", and only item_brandname is marked not sortable.
           List<t_sys_grid_column_setting> List = new List<t_sys_grid_column_setting>
                                                  {
                                                      
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisBrand",field="branch_no",title="仓库编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisBrand",field="branch_name",title="仓库名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisBrand",field="item_brand",title="品牌",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisBrand",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisBrand",field="check_qty",title="盘点数量",width=67,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisBrand",field="check_notax_amt",title="盘点不含税金额",width=79,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisBrand",field="plus_amt",title="进销差价",width=79,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisBrand",field="stock_qty",title="系统原存量",width=79,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisBrand",field="balance_qty",title="盈亏数量",width=79,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""}  

                                                  };
           // The list is returned as built, already in orderIndex order; operId is empty on every
           // entry.
           return List;
       }


    }
}
