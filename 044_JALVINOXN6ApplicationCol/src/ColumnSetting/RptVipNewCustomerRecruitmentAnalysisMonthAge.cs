/*
 * Defines the fourteen grid columns for the new-member recruitment analysis grouped by age band.
 * Get returns them fresh on each call, each row tagged with the class name in flag. The first two
 * columns identify the band by section_id and section_name. The next eleven repeat the metric
 * columns of RptVipNewCustomerRecruitmentAnalysisBranch with identical fields, titles, widths and
 * formatters. A final branch_num column shows the branch count.
 */
using System.Collections.Generic;
using JALVINO.XN6.Core;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 年龄段分析
    /// </summary>
    public class RptVipNewCustomerRecruitmentAnalysisMonthAge : IColumnSettings
    {
        /// <summary>
        /// Takes no input and holds no state. Each list and row is newly created, so callers cannot
        /// affect one another's copies.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 0 to 13 in list order with no gaps. section_id and section_name
            // are left-aligned text without a formatter, and both are sortable. branch_num, the
            // added last column, is right-aligned with qty and sortable like most metric columns.
            // new_vip_bind_num and onesale_retnum keep sortable "0", as in the branch report. When
            // adding a shared metric, add it to both reports with the same field name and settings
            // so the two grids stay alike column for column.
            var ls = new List<t_sys_grid_column_setting>()
            {
                  new t_sys_grid_column_setting(){flag="RptVipNewCustomerRecruitmentAnalysisMonthAge",field="section_id",title="年龄段",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewCustomerRecruitmentAnalysisMonthAge",field="section_name",title="年龄段名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewCustomerRecruitmentAnalysisMonthAge",field="new_vip_num",title="新增会员数",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewCustomerRecruitmentAnalysisMonthAge",field="new_vip_bind_num",title="新增会员绑定数",width=180,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewCustomerRecruitmentAnalysisMonthAge",field="onesale_num",title="一购人数",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewCustomerRecruitmentAnalysisMonthAge",field="onesale_rate",title="一购转化率",width=100,align="right",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewCustomerRecruitmentAnalysisMonthAge",field="onesale_amt",title="一购金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewCustomerRecruitmentAnalysisMonthAge",field="onesale_saleamt",title="消费金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewCustomerRecruitmentAnalysisMonthAge",field="onesale_salenum",title="消费单数",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewCustomerRecruitmentAnalysisMonthAge",field="onesale_retamt",title="退货金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewCustomerRecruitmentAnalysisMonthAge",field="onesale_retnum",title="退货客单数",width=120,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewCustomerRecruitmentAnalysisMonthAge",field="cust_price",title="客单价",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewCustomerRecruitmentAnalysisMonthAge",field="cust_avg_price",title="客均价",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewCustomerRecruitmentAnalysisMonthAge",field="branch_num",title="分店数",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""}
            };
            // All fourteen rows are returned; the list is never empty.
            return ls;
        }
    }
}
