/*
 * Completes the CSGrid sheet grid columns after the base class adjustment. It always appends one
 * real_qty column, and the cs_components_num_isedit setting decides whether that column can be
 * edited. The unit price and amount columns are appended only for operators holding the All or
 * RetailPrice price grant.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Service.CloudVip.Contract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class CSGridColumnCtrl : BaseGridColumnCtrl
    { 
        /// <summary>
        /// 根据操作员权限调整
        /// </summary>
        /// <param name="operId"></param>
        /// <param name="cols"></param>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            var srv = new OperGrantService();
            var sysSrv = new SysSettingService();
            t_sys_grid_column_setting price = new t_sys_grid_column_setting() { flag = "CSGrid", field = "price", title = "单价", width = 75, align = "right", halign = "center", formatter = "price", editor = "edInPriceNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting subAmt = new t_sys_grid_column_setting() { flag = "CSGrid", field = "sub_amt", title = "金额", width = 86, align = "right", halign = "center", formatter = "amount", editor = "edSubAmtNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, operId = "" };


            // The rights are fetched here but used only after the quantity column is added, so the
            // quantity column is added whatever rights the operator holds.
            var grantTypes = srv.GetPriceRights(operId);
            //配件单 数量是否允许编辑掉
            if (sysSrv.GetSystemValByVarId("cs_components_num_isedit", "0", true).Equals("1"))
            {
                // When the setting is "1", the quantity column gets no editor and an empty
                // editable flag. Otherwise, including when the setting is unset (default "0"), it
                // gets the edRealQtyNumber editor and editable "1". Both variants use orderIndex
                // 7.
                cols.Add( new t_sys_grid_column_setting() { flag = "CSGrid", field = "real_qty", title = "数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable="",operId = "" });
            }
            else
            {
                cols.Add( new t_sys_grid_column_setting() { flag = "CSGrid", field = "real_qty", title = "数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "edRealQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "1", operId = "" });
            }
            // The All branch returns after adding price and amount, so the RetailPrice check below
            // cannot add them a second time.
            if (grantTypes.Contains(Domain.Admin.Contract.PriceGrantType.All))
            {
                cols.Add(price);
                cols.Add(subAmt);
                return;
            }

            if (grantTypes.Contains(Domain.Admin.Contract.PriceGrantType.RetailPrice))
            {
                cols.Add(price);
                cols.Add(subAmt);
            }
        }
    }
}
