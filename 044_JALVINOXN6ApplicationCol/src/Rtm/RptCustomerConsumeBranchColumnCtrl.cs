/*
 * Adds optional columns to customer consumption grids, driven by system values read through
 * CommonBLL.GetSystemValue and by the grid flag given at construction. Only when gridFlag equals
 * RptCustomerConsumeBranch can the passenger_num and conversion pair and the item_rate column be
 * added. The vip_pos_qty column is considered for any gridFlag. operId is not read at all, and
 * each added column is appended to the caller's cols list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using EVMETOR.ISHOP4.BLL;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptCustomerConsumeBranchColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Set only by the one-argument constructor. It decides whether the branch-only columns
        /// apply, and it becomes vip_pos_qty's flag.
        /// </summary>
        private string gridFlag;

        /// <summary>
        /// With this constructor gridFlag stays null, so the branch-only block is skipped and
        /// vip_pos_qty, if added, carries a null flag.
        /// </summary>
        public RptCustomerConsumeBranchColumnCtrl() { }

        public RptCustomerConsumeBranchColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }

        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The string comparison is by value and case-sensitive; null or any other flag skips
            // this whole block.
            if (gridFlag == "RptCustomerConsumeBranch")
            {
                var passenger_num_col = new t_sys_grid_column_setting
                {
                    flag = "RptCustomerConsumeBranch",
                    field = "passenger_num",
                    title = "客流量",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 13,
                    operId = ""
                };

                var conversion_col = new t_sys_grid_column_setting
                {
                    flag = "RptCustomerConsumeBranch",
                    field = "conversion",
                    title = "转化率",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "percent",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 14,
                    operId = ""
                };

                // The two columns are added together or not at all. The system value must be
                // exactly the string 1; any other returned value leaves both out.
                if (CommonBLL.GetSystemValue("KLKLConversion") == "1")
                {
                    cols.Add(passenger_num_col);
                    cols.Add(conversion_col);
                }

                // item_rate is only built inside its branch, so the setting must equal 1 exactly
                // for the column to exist.
                bool always_show_item_rate = CommonBLL.GetSystemValue("is_item_rate") == "1";

                if (always_show_item_rate)
                {
                    var item_rate_col = new t_sys_grid_column_setting
                    {
                        flag = "RptCustomerConsumeBranch",
                        field = "item_rate",
                        title = "品项率",
                        width = 100,
                        align = "right",
                        halign = "center",
                        formatter = "amount",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 9,
                        editable = "",
                        operId = ""
                    };
                    cols.Add(item_rate_col);
                }
            }

            // Built for every grid, with its flag copied from gridFlag so it joins whichever grid
            // this controller was created for. It is added only when add_vip_pos_qty reads 1.
            var vip_pos_qty_col = new t_sys_grid_column_setting
            {
                flag = gridFlag,
                field = "vip_pos_qty",
                title = "会员客单数",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 20,
                operId = ""
            };
            if (CommonBLL.GetSystemValue("add_vip_pos_qty") == "1")
            {
                cols.Add(vip_pos_qty_col);
            }
        }
    }
}
