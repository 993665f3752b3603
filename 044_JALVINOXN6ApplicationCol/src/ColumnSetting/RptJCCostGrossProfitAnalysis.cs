/*
 * Defines the column layout for a cost and gross profit analysis report grid. Get returns it as a
 * new list of eight read-only rows tagged "RptJCCostGrossProfitAnalysis", with orderIndex 0 to 7
 * in list order.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// No row has an editor, none is hidden, and all eight are printed.
    /// </summary>
    public class RptJCCostGrossProfitAnalysis : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The four money columns (receive_amt, real_amt, cost_amt, grossprofit) use the
            // "amount" formatter, and grossprofitpercent uses "percent". server_num is
            // right-aligned with no formatter, so its value is shown as supplied. real_amt is the
            // only row with sortable and checkbox set to "0" instead of empty. grossprofit and
            // grossprofitpercent are plain fields here; nothing in this class computes them.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
			{
			   new t_sys_grid_column_setting{flag="RptJCCostGrossProfitAnalysis",field="server_type_name",title="方案类型",width=110,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=0,operId=""},
			   new t_sys_grid_column_setting{flag="RptJCCostGrossProfitAnalysis",field="server_name",title="方案名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=1,operId=""},
			   new t_sys_grid_column_setting{flag="RptJCCostGrossProfitAnalysis",field="server_num",title="项目充值单数",width=120,align="right",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=2,operId=""},
			   new t_sys_grid_column_setting{flag="RptJCCostGrossProfitAnalysis",field="receive_amt",title="充值原价金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=3,operId=""},
			   new t_sys_grid_column_setting{flag="RptJCCostGrossProfitAnalysis",field="real_amt",title="充值实收金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId=""},
			   new t_sys_grid_column_setting{flag="RptJCCostGrossProfitAnalysis",field="cost_amt",title="成本金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=5,operId=""},				
			   new t_sys_grid_column_setting{flag="RptJCCostGrossProfitAnalysis",field="grossprofit",title="毛利",width=120,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=6,operId=""},
			   new t_sys_grid_column_setting{flag="RptJCCostGrossProfitAnalysis",field="grossprofitpercent",title="毛利率",width=120,align="right",halign="center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex=7,operId=""},

			
		 };
            return columns;
        }
    }





}
