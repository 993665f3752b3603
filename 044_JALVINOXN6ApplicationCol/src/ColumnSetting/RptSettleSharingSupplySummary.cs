/*
 * Gives the supplier-side summary of coupon cost sharing. It holds the supplier, coupon type,
 * discount and sharing columns, without document, coupon or store columns. Get returns these seven
 * entries, flagged "RptSettleSharingSupplySummary", as a new list on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSettleSharingSupplySummary : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Mirrors the per-store summary layout, with sup_no and sup_name in place of the store
            // columns. sup_name is 130 wide and every other column is 100. orderIndex runs from 0
            // to 6. The three money columns are right-aligned with formatter "amount".
            // preferential_amt keeps an empty sortable, and the other entries have "0".
            List<t_sys_grid_column_setting> Columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptSettleSharingSupplySummary",field="sup_no",title="供应商编号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint = "1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSettleSharingSupplySummary",field="sup_name",title="供应商名称",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint = "1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSettleSharingSupplySummary",field="cert_type",title="券类型",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint = "1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSettleSharingSupplySummary",field="preferential_amt",title="优惠券优惠金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint = "1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSettleSharingSupplySummary",field="share_type",title="分摊类型",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint = "1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSettleSharingSupplySummary",field="share_rate",title="比例/金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint = "1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSettleSharingSupplySummary",field="share_amt",title="分摊金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint = "1",styler="",orderIndex=6,editable="",operId=""}
            };
            // Returns the list without copying it; because it is built per call, callers may
            // change it freely.
            return Columns;
        }
    }
}
