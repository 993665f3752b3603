/*
 * Appends breakage query columns whose set and position depend on which grid the handler was built
 * for and on the operator's price rights. The grid flag passed to the constructor is stored; it
 * later sets the orderIndex of sub_amt and decides which optional columns are added. The base
 * handler runs first on the same list. YCJ or CBJ add sub_amt, and the Top grid also gets unit
 * price and category columns. The Top and Sum grids get the hidden retail columns when the
 * operator holds YCJ or SJ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Core;
using JALVINO.XN6.XLua.Core;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.Stm
{
    /// <summary>
    /// 报损单查询 顶层和汇总字段
    /// </summary>
    public class RptBreakageQueryGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// With this constructor gridFlag stays null. The switch then keeps orderIndex 12, every
        /// column's flag is null, and no grid-specific branch matches, so only sub_amt can be
        /// added.
        /// </summary>
        public RptBreakageQueryGridColumnCtrl() { }

        /// <summary>
        /// Names the grid being configured; it becomes each column's flag and is compared by exact
        /// string below.
        /// </summary>
        private string gridFlag;
        public RptBreakageQueryGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }

        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            // Default position for sub_amt when the flag matches no case. For example,
            // "RptBreakageQuerySumGroup" gives 6 and "RptBreakageQueryBranchReasonGroup" gives 5.
            int orderIndex = 12;
            switch (gridFlag)
            {
                case "RptBreakageQuerySum":
                case "RptBreakageQuerySumGroup":
                    orderIndex = 6;
                    break;
                case "RptBreakageQueryTop":
                    orderIndex = 12;
                    break;
                case "RptBreakageQueryBranchReasonGroup":
                    orderIndex = 5;
                    break;
            }

            IOperGrantService grantService = new OperGrantService();

            // The only column whose orderIndex comes from the switch; every other column below has
            // a fixed position.
            t_sys_grid_column_setting col_sub_amt = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "sub_amt",
                title = "报损金额",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = orderIndex,
                operId = ""
            };

            t_sys_grid_column_setting col_valid_price = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "valid_price",
                title = "单价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                operId = ""
            };

            // item_clsno and item_clsname share orderIndex 4 and are only ever added for the Top
            // grid.
            t_sys_grid_column_setting item_clsno = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "item_clsno",
                title = "类别",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                operId = ""
            };

            t_sys_grid_column_setting item_clsname = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "item_clsname",
                title = "类别名称",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                operId = ""
            };

            // Both retail columns start hidden with isPrint "0", so adding them puts them in the
            // list without showing or printing them by default.
            t_sys_grid_column_setting col_sale_price = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "sale_price",
                title = "零售价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 13,
                operId = ""
            };

            t_sys_grid_column_setting col_sale_amount = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "sale_amount",
                title = "零售金额",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 14,
                operId = ""
            };

            List<PriceGrantType> rights = grantService.GetPriceRights(operId);
            if (rights.Contains(PriceGrantType.YCJ))
            {
                // Under YCJ, sub_amt goes in before any Top-only columns, while the CBJ branch
                // below adds it after them.
                cols.Add(col_sub_amt);

                //顶层不存在“报损金额”合计，因为顶层的“报损金额”取自查询条件选中的字段，由存储过程动态决定其值（若该合计，会以动态字段中的  报损金额”  为主，与查询条件值不匹配）
                if (gridFlag == "RptBreakageQueryTop")
                {
                    cols.Add(col_valid_price);
                    cols.Add(item_clsno);
                    cols.Add(item_clsname);
                }
                // Together with the else-if below, the retail pair is added only for the Top and
                // Sum grids; SumGroup and BranchReasonGroup never get it.
                if (gridFlag == "RptBreakageQueryTop")
                {
                    cols.Add(col_sale_price);
                    cols.Add(col_sale_amount);
                }
                else if (gridFlag == "RptBreakageQuerySum")
                {
                    cols.Add(col_sale_price);
                    cols.Add(col_sale_amount);
                }
            }
            else if (rights.Contains(PriceGrantType.CBJ))
            {
                // Reached only without YCJ. For example, Top with rights {CBJ} adds valid_price,
                // item_clsno, item_clsname, then sub_amt at orderIndex 12.
                if (gridFlag == "RptBreakageQueryTop")
                {
                    cols.Add(col_valid_price);
                    cols.Add(item_clsno);
                    cols.Add(item_clsname);
                }
                cols.Add(col_sub_amt);
            }
            // Covers SJ without YCJ, which makes the retail pair independent of CBJ and avoids a
            // second copy when YCJ already added it. For example, Sum with {CBJ, SJ} gets sub_amt
            // at orderIndex 6, then sale_price and sale_amount.
            if (!rights.Contains(PriceGrantType.YCJ) && rights.Contains(PriceGrantType.SJ))
            {
                if (gridFlag == "RptBreakageQueryTop")
                {
                    cols.Add(col_sale_price);
                    cols.Add(col_sale_amount);
                }
                else if (gridFlag == "RptBreakageQuerySum")
                {
                    cols.Add(col_sale_price);
                    cols.Add(col_sale_amount);
                }
            }
        }
    }
}
