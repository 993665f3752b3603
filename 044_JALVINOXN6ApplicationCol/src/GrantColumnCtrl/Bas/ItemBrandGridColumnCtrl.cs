/*
 * Adds two web-store columns, a status column and an edit-link column, to the ItemBrand grid when
 * OperGrantService reports IsWxdEnabled. Otherwise it leaves the list unchanged.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.GrantColumnCtrl.Bas
{
    /// <summary>
    /// 品牌 --列
    /// </summary>
    public class ItemBrandGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// operId is never read, so the result does not depend on the operator. A new
        /// OperGrantService is created on each call, and cols must be non-null whenever the flag is
        /// set.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            var service = new JALVINO.XN6.Domain.Admin.Implement.OperGrantService();
            if (service.IsWxdEnabled) {
                // orderIndex 4 and 5 place the status column before the edit link, which uses the
                // edit_url formatter.
                var c=new t_sys_grid_column_setting(){flag="ItemBrand",field="net_flag_desc",title="网店状态",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""};
                var e=new t_sys_grid_column_setting(){flag="ItemBrand",field="edit_url",title="编辑网店品牌",width=120,align="left",halign="center",formatter="edit_url",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""};
                cols.Add(c);
                cols.Add(e);
            }
        }
    }
}
