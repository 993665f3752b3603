/*
 * Supplies the RptReplenishTraceStoreBranch grid layout. Get returns ten new
 * t_sys_grid_column_setting entries flagged "RptReplenishTraceStoreBranch". The requesting branch
 * columns come before the shipping branch columns, followed by requested, transferred-out and tax
 * figures. All figure columns are right-aligned: quantities use formatter "qty", and the money
 * columns real_amt, order_amt and tax_amt use "amount".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptReplenishTraceStoreBranch:IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Every column is 90 wide and sortable. The shipping-branch name field here is
            // d_branch_name, whereas the other trace layouts use dbranch_name. large_qty, titled
            // as requested cases, is the only entry with hidden "1" and isPrint "0".
            var cols = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // orderIndex is not consecutive. The four branch columns take 0 to 3 and the
                    // six figure columns take 6 to 11, so 4 and 5 do not occur in this list.
                    flag="RptReplenishTraceStoreBranch",field="branch_no",title="要货分店编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptReplenishTraceStoreBranch",field="branch_name",title="要货分店名称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptReplenishTraceStoreBranch",field="d_branch_no",title="发货分店编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptReplenishTraceStoreBranch",field="d_branch_name",title="发货分店名称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptReplenishTraceStoreBranch",field="real_qty",title="要货数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptReplenishTraceStoreBranch",field="large_qty",title="要货箱数",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=7,editable="",operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptReplenishTraceStoreBranch",field="real_amt",title="要货金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptReplenishTraceStoreBranch",field="order_qty",title="调出数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptReplenishTraceStoreBranch",field="order_amt",title="调出金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptReplenishTraceStoreBranch",field="tax_amt",title="税额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""
                }
            };
            // The entries are returned in the order written, in a list built fresh for this call.
            return cols;
        }
    }
}
