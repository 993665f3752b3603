/*
 * Defines the columns for the supplier-side detail report on coupon cost sharing. Each row names
 * the supplier first, then the coupon type, front-end document number and coupon number, the store
 * where the coupon was used, and the discount and sharing figures. Get returns eleven settings
 * flagged "RptSettleSharingSupplyDetail", built new on every call and independent of any state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSettleSharingSupplyDetail : IColumnSettings
    {
        /// <summary>
        /// Builds the list inline with no inputs. Adding or removing a column here changes only
        /// this report's layout, because the flag on each entry ties it to this class alone.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Follows the per-store detail layout, but puts sup_no and sup_name first and moves
            // branch_no and branch_name to orderIndex 5 and 6. In this layout branch_name is 100
            // wide instead of 130. flow_no stays at 155, giftcert_no at 140 and preferential_amt
            // at 110. preferential_amt again has an empty sortable while the other entries have
            // "0". Money columns are right-aligned with formatter "amount", and orderIndex runs
            // from 0 to 10 in list order.
            List<t_sys_grid_column_setting> Columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptSettleSharingSupplyDetail",field="sup_no",title="供应商编号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint = "1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSettleSharingSupplyDetail",field="sup_name",title="供应商名称",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint = "1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSettleSharingSupplyDetail",field="cert_type",title="券类型",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint = "1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSettleSharingSupplyDetail",field="flow_no",title="前台单据号",width=155,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint = "1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSettleSharingSupplyDetail",field="giftcert_no",title="券号",width=140,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint = "1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSettleSharingSupplyDetail",field="branch_no",title="门店编号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint = "1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSettleSharingSupplyDetail",field="branch_name",title="门店名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint = "1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSettleSharingSupplyDetail",field="preferential_amt",title="优惠券优惠金额",width=110,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint = "1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSettleSharingSupplyDetail",field="share_type",title="分摊类型",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint = "1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSettleSharingSupplyDetail",field="share_rate",title="比例/金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint = "1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSettleSharingSupplyDetail",field="share_amt",title="分摊金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint = "1",styler="",orderIndex=10,editable="",operId=""}
            };
            // Returns the list created in this call; later calls build a separate one.
            return Columns;
        }
    }
}
