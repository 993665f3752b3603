/*
 * Supplies the nine grid columns of the RptCashierDiscount report: branch, cashier and date,
 * followed by four money columns. Its Get method, required by IColumnSettings, builds the
 * t_sys_grid_column_setting list from literals with no input or shared state.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    public class RptCashierDiscount : IColumnSettings
    {
        /// <summary>
        /// A new list is built on every call, so changes a caller makes to the returned entries do
        /// not reach later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 0 to 8 in list order, and every column has sortable "1", unlike
            // the region columns of RptCashierBillPosByDay. The date column alone is centered in
            // its cell, at width 100.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>{
                 new t_sys_grid_column_setting{flag="RptCashierDiscount",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierDiscount",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierDiscount",field="oper_id",title="收银员编号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierDiscount",field="oper_name",title="收银员名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierDiscount",field="oper_date",title="日期",width=100,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierDiscount",field="source_amt",title="原价金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierDiscount",field="real_amt",title="实收金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierDiscount",field="pre_amt",title="让利金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                        new t_sys_grid_column_setting{flag="RptCashierDiscount",field="give_amt",title="赠送金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
            };
            // The four money columns source_amt, real_amt, pre_amt and give_amt are right aligned
            // at width 90 with the "amount" formatter. All nine columns have hidden "0" and
            // isPrint "1".
            return list;
        }
    }
}
