/*
 * Supplies the fixed grid column layout for the per-sheet detail view of the stocktake analysis
 * report. Get returns fourteen t_sys_grid_column_setting entries flagged "RptPDSheetAnalysisDet".
 * They run from branch keys, through the batch and sheet numbers and item identity columns, to
 * quantities, unit, supplier and memo. The method keeps no state, so each call returns an
 * identical, independent list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 动态列配置
    /// </summary>
   public class RptPDSheetAnalysisDet:IColumnSettings
    {
       /// <summary>
       /// Creates new objects on every call; the returned list is owned by the caller and can be
       /// reordered or edited freely.
       /// </summary>
       public List<t_sys_grid_column_setting> Get()
       {
           // orderIndex is increasing but has gaps: it goes 0 to 6, then 8 to 11, then jumps to
           // 15, 16 and 17. It therefore fixes relative order but not a column's position.
           // check_no and sheet_no are both 126 wide and left-aligned, and they use no formatter.
           // The three quantity columns are the only right-aligned ones and the only ones with
           // formatter "qty". unit_no is the single column whose sortable value is an empty string
           // rather than "1". Every column is visible and printable (hidden "0", isPrint "1"), and
           // checkbox is "0" only on the branch and item columns.
           List<t_sys_grid_column_setting> List = new List<t_sys_grid_column_setting>
                                                  {
                                                      
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisDet",field="branch_no",title="仓库编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisDet",field="branch_name",title="仓库名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisDet",field="check_no",title="盘点批号",width=126,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisDet",field="sheet_no",title="盘点单号",width=126,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisDet",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisDet",field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisDet",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisDet",field="stock_qty",title="系统库存",width=67,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisDet",field="check_qty",title="盘点数量",width=79,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisDet",field="balance_qty",title="盈亏数量",width=79,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisDet",field="unit_no",title="单位",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisDet",field="supcust_no",title="供应商编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=15,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisDet",field="sup_name",title="供应商名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=16,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisDet",field="memo",title="备注",width=160,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=17,editable="",operId=""}  

                                                  };
           // Returned unchanged, with list order matching orderIndex order.
           return List;
       }


    }
}
