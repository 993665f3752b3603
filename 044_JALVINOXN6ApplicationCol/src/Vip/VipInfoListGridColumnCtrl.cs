/*
 * Appends four member balance columns to the member list grid after the base pass, but only when
 * the global context marks VIP data as offline. The columns are accumulated points, used points,
 * remaining points and stored-value balance. No operator grants are checked, so the choice is the
 * same for every operator. All four columns take the grid flag passed to the constructor.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using JALVINO.XN6.PublicComponent;

namespace JALVINO.XN6.Application.Col.Vip
{
    public class VipInfoListGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// This value is copied into each added column's flag. It is null when the parameterless
        /// constructor is used.
        /// </summary>
        private string gridFlag;

        public VipInfoListGridColumnCtrl() { }

        public VipInfoListGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }

        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base handling runs on the caller's columns before the member balance columns
            // exist.
            base.DealColumnsWithOperRights(operId, cols);

            // The four columns use orderIndex 5 to 8, in the same order they are appended. All of
            // them are sortable, have an empty editor and use the amount formatter.
            var colAccNum = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "acc_num",
                title = "累计积分",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                editable = "",
                operId = ""
            };

            var colDecNum = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "dec_num",
                title = "已用积分",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                editable = "",
                operId = ""
            };

            var colNowAccNum = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "now_acc_num",
                title = "剩余积分",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                editable = "",
                operId = ""
            };

            var colResidualAmt = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "residual_amt1",
                title = "储值余额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                editable = "",
                operId = ""
            };

            // All four columns are added together or none are. IsVipOffline is read directly from
            // GlobalContext.Gvar, so Gvar must be set before this method is called.
            if (GlobalContext.Gvar.IsVipOffline)
            {
                cols.Add(colAccNum);
                cols.Add(colDecNum);
                cols.Add(colNowAccNum);
                cols.Add(colResidualAmt);
            }
        }
    }
}
