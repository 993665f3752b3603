/*
 * Adds cost, gross profit and, for the detail grid only, case price columns to customer sales
 * report grids, after the base class has handled its own columns. The grid flag from the
 * constructor sets the positions of the cost and profit columns and is stamped on every column.
 * The operator's price rights then decide which of the three columns appear. VisitPur shows
 * everything that applies and returns early; otherwise each column is gated by its own combination
 * of VisitCost and SheetPrice.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col
{
    /// <summary>
    /// RptCustSaleQueryGridColumnCtrl 的摘要说明
    /// </summary>
    public class RptCustSaleQueryGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Null with the parameterless constructor. The default positions 12 and 13 then apply, and
        /// the detail-only case price column is never added.
        /// </summary>
        private string gridFlag;
        public RptCustSaleQueryGridColumnCtrl()
        {

        }
        public RptCustSaleQueryGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }

        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            int col1OrderIndex = 12; //成本金额排序
            int col2OrderIndex = 13; //毛利排序
            // Item and detail grids place cost and profit later, at 18/19 and 19/20, while class
            // and brand grids place them at 14/15. Summary, operator and area grids, and any
            // unlisted flag, keep 12/13.
            switch (gridFlag)
            {
                case "RptCustSaleQueryCusSummary":
                    col1OrderIndex = 12;
                    col2OrderIndex = 13;
                    break;
                case "RptCustSaleQueryCusItem":
                    col1OrderIndex = 18;
                    col2OrderIndex = 19;
                    break;
                case "RptCustSaleQueryCusOper":
                    col1OrderIndex = 12;
                    col2OrderIndex = 13;
                    break;
                case "RptCustSaleQueryAreaSummary":
                    col1OrderIndex = 12;
                    col2OrderIndex = 13;
                    break;
                case "RptCustSaleQueryCusCls":
                    col1OrderIndex = 14;
                    col2OrderIndex = 15;
                    break;
                case "RptCustSaleQueryCusBrand":
                    col1OrderIndex = 14;
                    col2OrderIndex = 15;
                    break;
                case "RptCustSaleQueryDetail":
                    col1OrderIndex = 19;
                    col2OrderIndex = 20;
                    break;
            }

            var srv = new OperGrantService();
            var rights = srv.GetPriceRights(operId);
            var col = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "cost_amt",
                title = "成本金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = col1OrderIndex,
                operId = ""
            };
            // The profit column is the only one of the three marked unsortable, with sortable "0".
            t_sys_grid_column_setting col1 = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "avg_amt",
                title = "毛利",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = col2OrderIndex,
                operId = ""
            };

            // Case price has the fixed position 22 regardless of flag and uses the "price"
            // formatter.
            t_sys_grid_column_setting col2 = new t_sys_grid_column_setting()
            {
                flag = gridFlag,
                field = "com_price",
                title = "箱价",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 22,
                operId = ""
            };

            // With VisitPur, cost and profit are always shown, and case price joins them only on
            // the detail grid. The return keeps the checks below from adding the same columns a
            // second time.
            if (rights.Contains(PriceGrantType.VisitPur))
            {
                cols.Add(col);
                cols.Add(col1);
                //寄售客户明细显示箱价
                if (gridFlag == "RptCustSaleQueryDetail")
                {
                    cols.Add(col2);
                }
                return;
            }

            // Without VisitPur, cost needs VisitCost, profit needs both VisitCost and SheetPrice,
            // and case price needs SheetPrice on the detail grid. Example: rights {SheetPrice} on
            // RptCustSaleQueryDetail add only com_price, at 22. Rights {VisitCost, SheetPrice} on
            // RptCustSaleQueryCusItem add cost_amt at 18 and avg_amt at 19.
            if (rights.Contains(PriceGrantType.VisitCost))
            {
                cols.Add(col);
            }


            if (rights.Contains(PriceGrantType.VisitCost) && rights.Contains(PriceGrantType.SheetPrice))
            {
                cols.Add(col1);
            }


            if (gridFlag == "RptCustSaleQueryDetail" && rights.Contains(PriceGrantType.SheetPrice))
            {
                cols.Add(col2);
            }
        }
    }
}
