namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    /// <summary>
    /// Default grid layout for the report whose flag is "RptCashierBillPosByDay". Every row carries
    /// that same flag string, so rows added here must use it too.
    /// </summary>
    public class RptCashierBillPosByDay : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on each call, so a caller may change the returned rows without
        /// affecting later calls. Flags such as sortable, hidden, checkbox and isPrint are the
        /// strings "0" or "1", not booleans.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 12 with no gaps, in the same order as the rows. A new column
            // needs the next free index. The default widths add up to 1270 (4×80 + 130 + 2×80 +
            // 2×150 + 4×90).
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>{
             new t_sys_grid_column_setting{flag="RptCashierBillPosByDay",field="branch_clsno",title="区域编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierBillPosByDay",field="branch_clsname",title="区域名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierBillPosByDay",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierBillPosByDay",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierBillPosByDay",field="oper_date",title="操作日期",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierBillPosByDay",field="oper_id",title="收银员编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierBillPosByDay",field="oper_name",title="收银员名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierBillPosByDay",field="sell_way",title="销售方式",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierBillPosByDay",field="pay_name",title="收款方式",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierBillPosByDay",field="real_amt",title="金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierBillPosByDay",field="rmb_amt",title="折合人民币",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptCashierBillPosByDay",field="sale_amt",title="销售额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                         new t_sys_grid_column_setting{flag="RptCashierBillPosByDay",field="ret_amt",title="退款额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
            };
            // The two region columns are the only ones created with sortable "0". All money
            // columns use the "amount" formatter and are right-aligned.
            return list;
        }
    }
}
