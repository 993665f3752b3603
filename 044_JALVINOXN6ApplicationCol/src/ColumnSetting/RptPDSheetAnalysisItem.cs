/*
 * Supplies the widest fixed column layout of the stocktake analysis reports, the item-level one,
 * as twenty-four t_sys_grid_column_setting entries flagged "RptPDSheetAnalysisItem". Beyond
 * branch, sheet and item identity and the three quantities, it adds reviewer, stock-change status,
 * difference memo, category, retail price, brand, batch dates, unit and supplier columns. Get
 * holds no state and builds a new list on each call, so callers share nothing and need no
 * particular call order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 动态列配置
    /// </summary>
   public class RptPDSheetAnalysisItem:IColumnSettings
    {
       /// <summary>
       /// Each call allocates the list and all twenty-four setting objects anew, so edits made by
       /// one caller never leak into the defaults seen by the next.
       /// </summary>
       public List<t_sys_grid_column_setting> Get()
       {
           // Here list position and orderIndex disagree. sale_price carries orderIndex 14 but sits
           // after item_clsno (17) and item_clsname (18), so a consumer that sorts by orderIndex
           // sees it ahead of memo (16). That consumer does not see it where it appears in this
           // list. orderIndex also skips 12, 13 and 15. Formatters vary per column: "sheetNo" on
           // sheet_no, "qty" on the three quantity columns, "amount" on sale_price and "date" on
           // produce_date and valid_date; every other column has none. process_status and memo are
           // the only center-aligned columns. They are marked not sortable ("0"), as is
           // item_brandname. item_barcode, produce_date, valid_date and unit_no instead leave
           // sortable as an empty string. All columns are visible and printable.
           List<t_sys_grid_column_setting> List = new List<t_sys_grid_column_setting>
                                                  {
                                                      
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="branch_no",title="仓库编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="branch_name",title="仓库名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="sheet_no",title="盘点批号",width=126,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="confirm_man",title="审核人编号",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="confirm_name",title="审核人名称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="stock_qty",title="系统库存",width=67,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="check_qty",title="盘点数量",width=79,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="balance_qty",title="盈亏数量",width=79,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="process_status",title="改库存",width=79,align="center",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="memo",title="盘点差异原因",width=130,align="center",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="item_clsno",title="类别",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="sale_price",title="零售价",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="item_brand",title="品牌",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="item_barcode",title="批次",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=21,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="produce_date",title="生产日期",width=100,align="left",halign="center",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=22,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="valid_date",title="有效日期",width=100,align="left",halign="center",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=23,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="unit_no",title="单位",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=24,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="supcust_no",title="供应商编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=25,editable="",operId=""}  ,
                new t_sys_grid_column_setting{flag="RptPDSheetAnalysisItem",field="sup_name",title="供应商名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=26,editable="",operId=""}  

                                                  };
           // Returned in insertion order, not sorted by orderIndex, so sale_price stays after the
           // category columns in the raw list.
           return List;
       }


    }
}
