/*
 * Extends the ABC sale summary grid's column list with money columns chosen by the operator's
 * price rights. The flag passed to the constructor is kept in a field and is used only to pick the
 * title of the amt_rate column. DealColumnsWithOperRights lets the base class process the list
 * first. It then builds four column settings that copy the first entry's flag, asks
 * OperGrantService for the operator's rights, and appends only the columns those rights allow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;


namespace JALVINO.XN6.Application.Col.Rpt
{
    public class RptABCSaleSummaryGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Null when the parameterless constructor is used, which keeps the default ratio title.
        /// </summary>
        string gridFlag = null;

        public RptABCSaleSummaryGridColumnCtrl()
            : base()
        {
        }

        /// <summary>
        /// Implicitly runs the parameterless base constructor before the flag is stored.
        /// </summary>
        public RptABCSaleSummaryGridColumnCtrl(string gridFlag)
        {
            this.gridFlag = gridFlag;
        }

        /// <summary>
        /// 根据操作员权限及其它业务处理字段列
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            string amtRate = "金额占比";
            // Only the exact value RptABCSaleSummaryProfit switches the ratio title to 毛利占比. Any
            // other value, including null, keeps 金额占比.
            if (gridFlag == "RptABCSaleSummaryProfit")
            {
                amtRate = "毛利占比";
            }
            OperGrantService svr = new OperGrantService();
            // cols[0] is read after the base call, so the list must still hold at least one entry.
            // An empty list throws ArgumentOutOfRangeException here.
            t_sys_grid_column_setting colSaleAmt = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag, // * 虽然每个记录里都一样，也必须传入，以唯一表示表格row; 
                field = "sale_amt", title = "销售金额", width = 86, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, operId = ""
            };
            t_sys_grid_column_setting colProfitAmt = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag, // * 虽然每个记录里都一样，也必须传入，以唯一表示表格row; 
                field = "profit_amt", title = "销售毛利", width = 79, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, operId = ""
            };
            t_sys_grid_column_setting colAmtRate = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag, // * 虽然每个记录里都一样，也必须传入，以唯一表示表格row; 
                field = "amt_rate", title = amtRate, width = 79, align = "right", halign = "center", formatter = "percent", editor = "",
                sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, operId = ""
            };
            t_sys_grid_column_setting colAllAmtRate = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag, // * 虽然每个记录里都一样，也必须传入，以唯一表示表格row; 
                field = "all_amt_rate", title = "累计占比", width = 79, align = "right", halign = "center", formatter = "percent", editor = "",
                sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, operId = ""
            };


            // 能看所有价 adds all four columns and returns, so the checks below never add a second
            // copy. Otherwise the rights combine: 能看售价 brings sale_amt and both ratio columns, and
            // 能看成本 brings profit_amt. For example, an operator with only 能看成本 gets just
            // profit_amt, and one with neither right gets no new column.
            List<PriceGrantType> rights = svr.GetPriceRights(operId);
            if (rights.Contains(PriceGrantType.能看所有价))
            {
                cols.Add(colSaleAmt);
                cols.Add(colProfitAmt);
                cols.Add(colAmtRate);
                cols.Add(colAllAmtRate);
                return;
            }
            if (rights.Contains(PriceGrantType.能看售价))
            {
                cols.Add(colSaleAmt);
                cols.Add(colAmtRate);
                cols.Add(colAllAmtRate);
            }
            if (rights.Contains(PriceGrantType.能看成本))
            {
                cols.Add(colProfitAmt);
            }
        }
    }
}
