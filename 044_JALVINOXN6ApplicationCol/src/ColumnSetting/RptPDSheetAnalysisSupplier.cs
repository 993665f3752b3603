/*
 * Supplies the fixed grid column layout for the supplier-level stocktake analysis report. Get
 * returns nine t_sys_grid_column_setting entries flagged "RptPDSheetAnalysisSupplier". It follows
 * the same column sequence and orderIndex values as the brand layout, with supplier code and name
 * in place of brand code and name. No state is kept, so every call produces an identical new list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 动态列配置
    /// </summary>
   public class RptPDSheetAnalysisSupplier:IColumnSettings
    {
       /// <summary>
       /// Builds new setting objects on each call, leaving the caller free to change the returned
       /// list without touching later results.
       /// </summary>
       public List<t_sys_grid_column_setting> Get()
       {
           // The supplier key here is field sup_no, whereas the detail and item layouts name it
           // supcust_no, so each layout binds to its own field name. orderIndex runs 0, 1, 2, 3,
           // 4, 6, 8, 9, 10, matching the brand layout, with 5 and 7 unused. Every column except
           // the 80-wide branch_no and sup_no and the 120-wide branch_name is 100 wide. sup_name
           // is the only column marked not sortable.
           List<t_sys_grid_column_setting> List = new List<t_sys_grid_column_setting>
                                                  {
                                                      
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisSupplier",field="branch_no",title="仓库编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisSupplier",field="branch_name",title="仓库名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisSupplier",field="sup_no",title="供应商编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisSupplier",field="sup_name",title="供应商名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisSupplier",field="check_qty",title="盘点数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisSupplier",field="check_notax_amt",title="盘点不含税金额",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisSupplier",field="plus_amt",title="进销差价",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisSupplier",field="stock_qty",title="系统原存量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisSupplier",field="balance_qty",title="盈亏数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""}  

                                                  };
           // Returned as built, already in orderIndex order; operId is empty throughout.
           return List;
       }


    }
}
