/*
 * Builds the thirteen columns of the grid flagged "RptCrossDaysumAnalysis": branch code and name,
 * the period, item, category and brand codes with their names, then sales, inbound, other outbound
 * and current stock quantities. Get has no parameters and no shared state. Each call constructs a
 * new list, so callers can sort or trim it without affecting later calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 跨仓进销存日汇总
    /// </summary>
    public class RptCrossDaysumAnalysis : IColumnSettings
    {
        /// <summary>
        /// Returns the columns with orderIndex 0 to 12, matching list position. Every column is
        /// stored with sortable="1" except dt_day, the period column, which has sortable="0". All
        /// columns have hidden="0" and isPrint="1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
           // Descriptor columns are left aligned with no formatter. The branch, category and brand
           // code columns are 90 wide and their name columns 110, while item_no and item_name use
           // 120 and 150. The four quantity columns, sale_qnty, in_qnty, out_qnty and stock_qty,
           // are right aligned, 110 wide and use the "qty" formatter. The list ends with a
           // trailing comma, which the initializer accepts.
           List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting> {
                                        new t_sys_grid_column_setting{ flag="RptCrossDaysumAnalysis", field="branch_no", title="分店编码", width=90, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCrossDaysumAnalysis", field="branch_name", title="分店名称", width=110, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCrossDaysumAnalysis", field="dt_day", title="期间", width=90, align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCrossDaysumAnalysis", field="item_no", title="货号", width=120, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCrossDaysumAnalysis", field="item_name", title="品名", width=150, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCrossDaysumAnalysis", field="item_clsno", title="类别编码", width=90, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCrossDaysumAnalysis", field="item_clsname", title="类别名称", width=110, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCrossDaysumAnalysis", field="item_brand", title="品牌编码", width=90, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCrossDaysumAnalysis", field="item_brandname", title="品牌名称", width=110, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCrossDaysumAnalysis", field="sale_qnty", title="销售数量", width=110, align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCrossDaysumAnalysis", field="in_qnty", title="入库数量", width=110, align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCrossDaysumAnalysis", field="out_qnty", title="出库数量(其他)", width=110, align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptCrossDaysumAnalysis", field="stock_qty", title="当前库存", width=110, align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                                    };

            // The caller receives a new list each time, and nothing is cached between calls.
            return columnSettings;
        }
    }
}
