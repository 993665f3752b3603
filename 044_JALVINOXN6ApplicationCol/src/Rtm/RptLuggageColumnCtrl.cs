/*
 * Adjusts the luggage query's detail and quantity grids after the base class has processed them.
 * Both controllers first call BaseGridColumnCtrl.DealColumnsWithOperRights, then copy the flag of
 * the first remaining column into the settings they create. Each adds item_sn when the system
 * value is_must_item_sn reads 1. The detail controller can also add a hidden, sortable price
 * column for operators who hold All or BuyPrice and are not franchise operators.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rtm
{
    /// <summary>
    /// 行李查询 @明细
    /// </summary>
    public class RptLuggageQueryDetailGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// 系统参数BLL
        /// </summary>
        private ISysSettingService _sysSetSrv;

        /// <summary>
        /// The settings service is created once per controller instance and reused by each call to
        /// DealColumnsWithOperRights.
        /// </summary>
        public RptLuggageQueryDetailGridColumnCtrl()
        {
            _sysSetSrv = new SysSettingService();
        }

        /// <summary>
        /// 权限处理
        /// </summary>
        /// <param name="operId">当前操作员Id</param>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            //权限处理
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService bll = new OperGrantService();

            // cols must still hold at least one column after the base call, or indexing cols[0]
            // throws. The new columns take its flag so they join the same grid.
            var item_sn = new t_sys_grid_column_setting
            {
                flag = cols[0].flag,
                field = "item_sn",
                title = "序列号",
                width = 150,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 30,
                editable = "",
                operId = ""
            };

            // hidden is 1, so even when added this column starts hidden. It is sortable but not
            // printed.
            var price = new t_sys_grid_column_setting
            {
                flag = cols[0].flag,
                field = "price",
                title = "参考进价",
                width = 60,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 9,
                editable = "",
                operId = ""
            };

            // IsFranchise is queried even when the grant test below fails.
            var priceGrants = bll.GetPriceRights(operId);
            bool isFranchise = bll.IsFranchise(operId);
            // Example: BuyPrice on a franchise operator adds no price column, while All or
            // BuyPrice on a non-franchise operator adds it. CostPrice or RetailPrice alone never
            // adds it here.
            if (priceGrants.Contains(PriceGrantType.All) || priceGrants.Contains(PriceGrantType.BuyPrice))
            {
                if (!isFranchise)
                {
                    cols.Add(price);
                }
            }

            // Any value other than 1 leaves item_sn out. Because this test is independent of the
            // price test, item_sn can appear without price and the reverse.
            if (_sysSetSrv.GetSystemValByVarId("is_must_item_sn", "0", true) == "1")
            {
                cols.Add(item_sn);
            }
        }
    }

    /// <summary>
    /// 行李查询 @汇总
    /// </summary>
    public class RptLuggageQueryQtyGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// 系统参数BLL
        /// </summary>
        private ISysSettingService _sysSetSrv;

        public RptLuggageQueryQtyGridColumnCtrl()
        {
            _sysSetSrv = new SysSettingService();
        }

        /// <summary>
        /// 权限处理
        /// </summary>
        /// <param name="operId">当前操作员Id</param>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Runs first so that cols[0] below refers to the list as the base class left it.
            base.DealColumnsWithOperRights(operId, cols);

            // Same settings as the detail grid's item_sn except orderIndex, 29 here against 30
            // there.
            var item_sn = new t_sys_grid_column_setting
            {
                flag = cols[0].flag,
                field = "item_sn",
                title = "序列号",
                width = 150,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 29,
                editable = "",
                operId = ""
            };

            if (_sysSetSrv.GetSystemValByVarId("is_must_item_sn", "0", true) == "1")
            {
                cols.Add(item_sn);
            }
        }
    }
}
