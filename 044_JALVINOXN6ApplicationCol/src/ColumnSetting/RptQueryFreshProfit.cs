/*
 * Builds the columns for a fresh-goods gain and loss report as one base layout and three grouped
 * variants. The base Get returns three measure columns: gain/loss quantity, sales quantity and
 * rate. Each subclass override puts two key columns for its grouping (branch, category or item)
 * first and then appends base.Get(). All four layouts share the flag "RptQueryFreshProfit", so
 * they differ only in their key columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptQueryFreshProfit:IColumnSettings
    {
        /// <summary>
        /// Virtual so that a call through an IColumnSettings or base-class reference to a subclass
        /// instance reaches that subclass's override.
        /// </summary>
        virtual public List<t_sys_grid_column_setting> Get()
        {
            // The measure columns take orderIndex 3, 6 and 9, leaving 1 and 2 free for the key
            // columns each subclass puts first.
            var columns = new List<t_sys_grid_column_setting> { 
            new t_sys_grid_column_setting{flag="RptQueryFreshProfit",field="gain_loss_qty",align="right",title="损益数量",width=80,halign="center",formatter="qty",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId=""}
        ,new t_sys_grid_column_setting{flag="RptQueryFreshProfit",field="sale_qty",align="right",title="销售数量",width=200,halign="center",formatter="qty",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=6,operId=""}
        ,new t_sys_grid_column_setting{flag="RptQueryFreshProfit",field="rateStr",align="right",title="损益率",width=200,halign="center",formatter="rate",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=9,operId=""}
            };
            return columns;
        }
    }

    public class RptQueryFreshProfitByBranch : RptQueryFreshProfit, IColumnSettings
    {
        public override List<t_sys_grid_column_setting> Get()
        {
            // Key columns are left-aligned with an empty formatter, unlike the right-aligned
            // measures after them.
            var columns = new List<t_sys_grid_column_setting> { 
                 new t_sys_grid_column_setting{flag="RptQueryFreshProfit",field="branch_no",align="left",title="门店编号",width=80,halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""}
		,new t_sys_grid_column_setting{flag="RptQueryFreshProfit",field="branch_name",align="left",title="门店名称",width=120,halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId=""}
            };
            // base.Get() calls the base version directly and builds its own new list, so AddRange
            // adds three fresh entries after the two keys. The branch layout therefore ends as
            // branch_no 1, branch_name 2, gain_loss_qty 3, sale_qty 6, rateStr 9.
            columns.AddRange(base.Get());
            return columns;
        }
    }

    public class RptQueryFreshProfitByCls : RptQueryFreshProfit, IColumnSettings
    {
        public override List<t_sys_grid_column_setting> Get()
        {
            // The category keys take orderIndex 1 and 2 under the shared flag, as in the branch
            // layout.
            var columns = new List<t_sys_grid_column_setting> {  
			 new t_sys_grid_column_setting{flag="RptQueryFreshProfit",field="item_clsno",align="left",title="类别编号",width=80,halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""}
		,new t_sys_grid_column_setting{flag="RptQueryFreshProfit",field="item_clsname",align="left",title="类别名称",width=80,halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId=""}
            };
            // Same step as the branch layout: the category keys come first, then the three measure
            // columns.
            columns.AddRange(base.Get());
            return columns;
        }
    }

    public class RptQueryFreshProfitByItemNo : RptQueryFreshProfit, IColumnSettings
    {
        public override  List<t_sys_grid_column_setting> Get()
        {
            // The item number gets width 120 and the item name 80; both take orderIndex 1 and 2.
            var columns = new List<t_sys_grid_column_setting> {  
        	 new t_sys_grid_column_setting{flag="RptQueryFreshProfit",field="item_no",align="left",title="货号",width=120,halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""}
		,new t_sys_grid_column_setting{flag="RptQueryFreshProfit",field="item_name",align="left",title="商品名称",width=80,halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId=""}
        };
            // Appending rather than inserting keeps the item keys first in the list, matching
            // their lower orderIndex.
            columns.AddRange(base.Get());
            return columns;
        }
    }
}
