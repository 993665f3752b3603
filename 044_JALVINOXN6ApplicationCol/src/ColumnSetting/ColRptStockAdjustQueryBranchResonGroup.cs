/*
 * Provides fixed grid column layouts for three stock-adjustment report views. Each is an
 * IColumnSettings class whose Get() builds a list of t_sys_grid_column_setting rows tagged with
 * the class name as flag. The classes share no state, and each call returns new objects. In all
 * three classes the outbound, inbound and total quantity columns (Creal_qty, Rreal_qty and
 * real_qty) are right-aligned with the "qty" formatter and carry orderIndex 5, 7 and 9. Because of
 * this, orderIndex is not a dense 0..n-1 position.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JalviNo.eShop.FrameWorkLib;
using JalviNo.eShop.BusinessApp.Core;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Layout grouped by branch and reason. It has branch code, branch name and reason, followed by
    /// outbound, inbound and total quantities. orderIndex runs 0, 1, 2, 5, 7, 9, so from the fourth
    /// row on, list index and orderIndex differ; for example, index 3 holds orderIndex 5.
    /// </summary>
    public class RptStockAdjustQueryBranchResonGroup: IColumnSettings
    {
        /// <summary>
        /// Creates six new row objects on every call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // branch_name is set up differently from its neighbours: editor is "span", and
            // sortable and checkbox are "" rather than "0". Every other row here has sortable "0",
            // so none of these columns is marked "1". branch_name is also the widest column, at
            // width 103.
            List<t_sys_grid_column_setting> hlc = new List<t_sys_grid_column_setting>() {
new t_sys_grid_column_setting(){flag="RptStockAdjustQueryBranchResonGroup",field="branch_no",title="门店编号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptStockAdjustQueryBranchResonGroup",field="branch_name",title="门店名称",width=103,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptStockAdjustQueryBranchResonGroup",field="reason",title="原因",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptStockAdjustQueryBranchResonGroup",field="Creal_qty",title="出库数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptStockAdjustQueryBranchResonGroup",field="Rreal_qty",title="入库数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptStockAdjustQueryBranchResonGroup",field="real_qty",title="汇总数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""}
            };
 
            // Rows are written in ascending orderIndex, so sorting by orderIndex leaves the list
            // order unchanged.
            return hlc;
        }
    }

    /// <summary>
    /// Per-item summary layout with eight rows: item code, sub-code, name, size and unit, then the
    /// three quantity columns. orderIndex runs 0 to 5, then 7 and 9.
    /// </summary>
    public class RptStockAdjustQuerySum : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on each call, so a caller's edits do not carry over.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // In this layout item_subno is the row with editor "span" and blank sortable and
            // checkbox. item_name is the only column with sortable "1".
            List<t_sys_grid_column_setting> hlc = new List<t_sys_grid_column_setting>() {
new t_sys_grid_column_setting(){flag="RptStockAdjustQuerySum",field="item_no",title="货号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptStockAdjustQuerySum",field="item_subno",title="自编码",width=103,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptStockAdjustQuerySum",field="item_name",title="品名",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptStockAdjustQuerySum",field="item_size",title="规格",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptStockAdjustQuerySum",field="unit_no",title="单位",width=43,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptStockAdjustQuerySum",field="Creal_qty",title="出库数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptStockAdjustQuerySum",field="Rreal_qty",title="入库数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptStockAdjustQuerySum",field="real_qty",title="汇总数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""}
            };
 
            // Rows are written in ascending orderIndex, ending with real_qty at 9.
            return hlc;
        }
    }

    /// <summary>
    /// Same eight rows as RptStockAdjustQuerySum, with reason appended as a ninth column at
    /// orderIndex 11 after real_qty.
    /// </summary>
    public class RptStockAdjustQuerySumGroup : IColumnSettings
    {
        /// <summary>
        /// Builds nine new row objects per call, independent of the other two classes.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Apart from the flag value and the added reason row, each entry matches
            // RptStockAdjustQuerySum exactly, including the "span" editor on item_subno and the
            // skipped orderIndex values 6, 8 and 10.
            List<t_sys_grid_column_setting> hlc = new List<t_sys_grid_column_setting>() {
new t_sys_grid_column_setting(){flag="RptStockAdjustQuerySumGroup",field="item_no",title="货号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptStockAdjustQuerySumGroup",field="item_subno",title="自编码",width=103,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptStockAdjustQuerySumGroup",field="item_name",title="品名",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptStockAdjustQuerySumGroup",field="item_size",title="规格",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptStockAdjustQuerySumGroup",field="unit_no",title="单位",width=43,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptStockAdjustQuerySumGroup",field="Creal_qty",title="出库数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptStockAdjustQuerySumGroup",field="Rreal_qty",title="入库数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptStockAdjustQuerySumGroup",field="real_qty",title="汇总数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""}
,new t_sys_grid_column_setting(){flag="RptStockAdjustQuerySumGroup",field="reason",title="原因",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""}
            };
 
            // Rows are written in ascending orderIndex, from item_no at 0 to reason at 11.
            return hlc;
        }
    }

}
