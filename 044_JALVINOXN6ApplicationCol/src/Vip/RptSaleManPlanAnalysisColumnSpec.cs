/*
 * Adds four columns to the salesman plan analysis report when the global trade version is "2". The
 * columns are target and completed quantities, then base and extra commission amounts, all for
 * newly added expectant mothers. The class implements IGridColumnSpec rather than the
 * operator-rights controller, so Spec takes no operator id and makes no grant lookup. Its only
 * input besides the list is GlobalContext.Gvar.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.PublicComponent;

namespace JALVINO.XN6.Application.Col.Vip
{
    public class RptSaleManPlanAnalysisColumnSpec : IGridColumnSpec
    {
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            // When Gvar is null, or the trade version is anything other than "2", cols is left
            // unchanged. The null test comes first so that TradeVersion is never read from a null
            // Gvar.
            if (GlobalContext.Gvar != null && GlobalContext.Gvar.TradeVersion == "2") {
                // orderIndex runs from 6 to 9 across the four columns, placing them in a fixed
                // sequence: target quantity, completed quantity, base commission, extra
                // commission.
                var col1 = new t_sys_grid_column_setting {
                    flag = "RptSaleManPlanAnalysis",
                    field = "yf_qty",
                    title = "新增孕妇目标数量",
                    width = 140,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    operId = ""
                };
                var col2 = new t_sys_grid_column_setting {
                    flag = "RptSaleManPlanAnalysis",
                    field = "yf_qty_r",
                    title = "新增孕妇已完成数量",
                    width = 140,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 7,
                    operId = ""
                };

                // The two commission columns use the amount formatter, where the two quantity
                // columns use qty.
                var col3 = new t_sys_grid_column_setting
                {
                    flag = "RptSaleManPlanAnalysis",
                    field = "yf_qty_n_r",
                    title = "新增孕妇基础提成",
                    width = 140,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 8,
                    operId = ""
                };
                var col4 = new t_sys_grid_column_setting
                {
                    flag = "RptSaleManPlanAnalysis",
                    field = "yf_qty_o_r",
                    title = "新增孕妇额外提成",
                    width = 140,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 9,
                    operId = ""
                };
                // The columns are appended in the same order as their orderIndex values, after any
                // columns the caller already placed in cols.
                cols.Add(col1);
                cols.Add(col2);
                cols.Add(col3);
                cols.Add(col4);
            }
        }
    }
}
