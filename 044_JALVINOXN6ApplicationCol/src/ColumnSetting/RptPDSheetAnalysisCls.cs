/*
 * Supplies the fixed grid column layout for the category-level stocktake analysis report. Get
 * returns seven t_sys_grid_column_setting entries, all flagged "RptPDSheetAnalysisCls", covering
 * the branch and category keys followed by stock, counted and difference quantities. No state is
 * shared between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 动态列配置
    /// </summary>
   public class RptPDSheetAnalysisCls:IColumnSettings
    {
       /// <summary>
       /// Builds a fresh list and fresh setting objects each time, so callers may change the result
       /// without affecting other callers.
       /// </summary>
       public List<t_sys_grid_column_setting> Get()
       {
           // Unlike the brand, detail, item and supplier layouts, the branch_no and branch_name
           // headings here use different title text. orderIndex is contiguous from 0 to 6, and
           // every column is sortable. The three quantity columns are right-aligned with formatter
           // "qty" and leave checkbox empty.
           List<t_sys_grid_column_setting> List = new List<t_sys_grid_column_setting>
                                                  {
                                                      
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisCls",field="branch_no",title="门店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisCls",field="branch_name",title="门店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisCls",field="item_clsno",title="类别",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisCls",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisCls",field="stock_qty",title="系统库存",width=67,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisCls",field="check_qty",title="盘点数量",width=79,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisCls",field="balance_qty",title="盈亏数量",width=79,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""}  

                                                  };
           // Returned in the same order as orderIndex, so list position and orderIndex agree for
           // every entry.
           return List;
       }


    }
}
