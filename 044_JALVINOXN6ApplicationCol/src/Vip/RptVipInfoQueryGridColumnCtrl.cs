/*
 * Builds the extra columns of the VIP info query grid for one operator, then removes a set of
 * columns when a system setting asks for it. DealColumnsWithOperRights appends the six recharge,
 * consumption, balance and points columns only when Gvar.IsVipOffline is true. It appends the
 * baby-birthday column only when the system table has TradeVersions set to "2". It then passes the
 * same list to dealColumnsWithHiddenParameter, which runs last so it can also remove columns added
 * just before. Both methods edit the caller's list in place and return nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using static JALVINO.XN6.PublicComponent.GlobalContext;
using JALVINO.XN6.Infrastructure.Repositories;

namespace JALVINO.XN6.Application.Col.Vip
{
    public class RptVipInfoQueryGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Flag stamped on every column this class creates. With the parameterless constructor it
        /// stays null, so those columns carry a null flag.
        /// </summary>
        private string gridFlag;

        public RptVipInfoQueryGridColumnCtrl()
        {
        }

        public RptVipInfoQueryGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }

        /// <summary>
        /// Changes cols in place. The list first gains columns and may then lose some in the hide
        /// step, so any reference the caller holds sees both changes.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            EvmetorRepository comm = new EvmetorRepository();
            OperGrantService grantSer = new OperGrantService();
            // 增加判断是否有餐饮档次功能
            bool haveService = comm.t_sys_system.Any(p => p.sys_var_id == "TradeVersions" && p.sys_var_value == "2");

            List<PriceGrantType> gts = grantSer.GetPriceRights(operId);
            // The orderIndex values 17, 18, 19, 22, 23 and 24 are stored on the six amount and
            // points columns, but cols.Add appends each one to the end of the list whatever its
            // orderIndex.
            var col = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "save_amt",
                title = "已充值总金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = SaleFormat.amount,
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = ""
            };
            var col1 = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "consum_amt",
                title = "已消费总金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = SaleFormat.amount,
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 18,
                operId = ""
            };
            var col2 = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "residual_amt1",
                title = "储值余额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = SaleFormat.amount,
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 19,
                operId = ""
            };

            var col3 = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "acc_num",
                title = "累计积分",
                width = 90,
                align = "right",
                halign = "center",
                formatter = SaleFormat.amount,
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 22,
                operId = ""
            };

            var col4 = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "dec_num",
                title = "已用积分",
                width = 90,
                align = "right",
                halign = "center",
                formatter = SaleFormat.amount,
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 23,
                operId = ""
            };
            var col5 = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "now_acc_num",
                title = "剩余积分",
                width = 90,
                align = "right",
                halign = "center",
                formatter = SaleFormat.amount,
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 24,
                operId = ""
            };

            // The six columns are appended one after another in this order only when
            // Gvar.IsVipOffline is true; otherwise they are built and never added.
            if (Gvar.IsVipOffline)
            {
                cols.Add(col);
                cols.Add(col1);
                cols.Add(col2);
                cols.Add(col3);
                cols.Add(col4);
                cols.Add(col5);
            }

            // Uses the "date" formatter rather than SaleFormat.amount, and is appended only when
            // haveService is true.
            var col6 = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "baby_birthday",
                title = "宝宝生日",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 35,
                operId = ""
            };

            var col7 = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "t_acc_num",
                title = "专项储值充值金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = SaleFormat.amount,
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 39,
                operId = ""
            };
            var col8 = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "t_dec_num",
                title = "专项储值消费金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = SaleFormat.amount,
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 39,
                operId = ""
            };
            var col9 = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "t_remain_amt",
                title = "专项储值余额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = SaleFormat.amount,
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 39,
                operId = ""
            };

            if (haveService)
            {
                cols.Add(col6);
            }

            // Must run after every Add above so the hide rule also covers the columns just
            // appended. Called earlier, it would leave the added amount and points columns in
            // place.
            dealColumnsWithHiddenParameter(cols);

        }


        /// <summary>
        /// 处理隐藏的列
        /// </summary>
        /// <param name="cols"></param>
        private void dealColumnsWithHiddenParameter(List<t_sys_grid_column_setting> cols)
        {

            // isHide comes from the set_vipinfo_hide system setting via ShowSysVarId. It is read
            // before the flag check, so the setting is queried even when nothing will be hidden.
            ISysSettingService sysSer = new SysSettingService();
            // 判断是否隐藏
            bool isHide = sysSer.ShowSysVarId("set_vipinfo_hide");

            // Reads the flag of whichever column is first, so cols must hold at least one item; an
            // empty list throws ArgumentOutOfRangeException here.
            string flag = cols[0].flag;

            List<t_sys_grid_column_setting> hideCols = new List<t_sys_grid_column_setting>();

            // Both conditions must hold before anything is hidden: the first column's flag must be
            // exactly "RptVipInfoQuery", and the setting must be on. For example, flag
            // "RptVipInfoQuery" with isHide false returns at once and every column stays.
            if (flag != "RptVipInfoQuery" || !isHide)
            {
                return;
            }

            // 需要隐藏的列
            List<string> titles = new List<string>() { "已充值总金额", "已消费总金额", "储值余额", "累计积分", 
                 "已用积分", "剩余积分" ,"电话","手机"};

            // Matching is by title text, not by field. The eight titles cover the six amount and
            // points columns plus the phone and mobile columns from the caller's list, and any
            // column with one of those titles is selected whatever its field. Matches are only
            // collected here, because removing inside this index loop would shift later items down
            // and skip the next one.
            for (int i = 0; i < cols.Count; i++)
            {
                var col = cols[i];
                if (titles.Contains(col.title))
                {
                    hideCols.Add(col);
                }
            }

            // Second pass that removes the collected matches. Each List.Remove call drops the
            // first item equal to the match.
            foreach (var item in hideCols)
            {
                cols.Remove(item);
            }

        }



    }
}
