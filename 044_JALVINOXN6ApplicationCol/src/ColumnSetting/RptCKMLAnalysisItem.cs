/*
 * Lists the sixteen report columns for the flag "RptCKMLAnalysisItem": branch and item descriptors
 * first, then sales quantity, sales amount, sales cost, gross profit and gross margin. Get takes
 * no arguments and touches no shared state, and each call creates a new list. Every entry has
 * hidden="0", sortable="0", checkbox="0", isPrint="1" and an empty editor. So every column is
 * shown and printed, none is marked sortable, and none carries editable="1". The class has one
 * method, and nothing needs to be called before it.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 仓库毛利分析
    /// </summary>
    public class RptCKMLAnalysisItem : IColumnSettings
    {
        /// <summary>
        /// Returns the columns in the order they appear. orderIndex counts from 0 to 15 without
        /// gaps, so inserting a column in the middle means renumbering every entry after it to keep
        /// the run contiguous.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The first eleven entries, branch_no through unit_no, are text columns: left aligned,
            // no formatter, and widths between 80 and 130. The last five are numeric, right
            // aligned and 90 wide. so_qty uses the "qty" formatter; so_amt, avg_cost_amt and
            // avg_profit_amt use "amount"; perprofit uses "percent". Headers are centred
            // throughout through halign="center".
            List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting> {
                                        new t_sys_grid_column_setting{ flag="RptCKMLAnalysisItem", field="branch_no", title="门店编码", width=80, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCKMLAnalysisItem", field="branch_name", title="门店名称", width=120, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCKMLAnalysisItem", field="item_no", title="货号", width=110, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCKMLAnalysisItem", field="item_subno", title="自编码", width=100, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCKMLAnalysisItem", field="item_clsno", title="类别编码", width=100, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCKMLAnalysisItem", field="item_clsname", title="类别名称", width=100, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCKMLAnalysisItem", field="supcust_no", title="供应商编码", width=100, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCKMLAnalysisItem", field="sup_name", title="供应商名称", width=120, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCKMLAnalysisItem", field="item_name", title="品名", width=130, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCKMLAnalysisItem", field="item_size", title="规格", width=80, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCKMLAnalysisItem", field="unit_no", title="单位", width=80, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCKMLAnalysisItem", field="so_qty", title="销售数量", width=90, align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCKMLAnalysisItem", field="so_amt", title="销售金额", width=90, align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCKMLAnalysisItem", field="avg_cost_amt", title="销售成本", width=90, align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCKMLAnalysisItem", field="avg_profit_amt", title="毛利", width=90, align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCKMLAnalysisItem", field="perprofit", title="毛利率", width=90, align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""}
                                    };

            // No figure such as the margin is computed here. This method only returns column
            // descriptions, and the caller owns the new list it receives.
            return columnSettings;
        }
    }
}
