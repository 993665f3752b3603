/*
 * Supplies the fixed print column layout for the plainest customer sales report. Only customer
 * code and name identify each row, followed by subtotal, tax-exclusive amount, tax, sales,
 * returns, gifts, cost, gross profit and gross margin. Its measure columns match the category
 * layout exactly, including their widths, formatters and orderIndex values, but the two category
 * columns are absent. Get rebuilds the PrintGridColumnDTO list from literals on each call and
 * returns it through IPrintSettings.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with no fields, so Get has no preconditions and every call yields
    /// the same layout.
    /// </summary>
    public class RptCustSaleQueryCusSummary : IPrintSettings
    {
        /// <summary>
        /// Returns 15 column definitions in written order: two left-aligned text columns and
        /// thirteen right-aligned measure columns. The measure entries start at orderIndex 4, as
        /// they do in the category layout, because orderIndex values are copied per column rather
        /// than renumbered.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // A fresh list is allocated per call, so callers can freely edit the returned entries
            // without altering what later calls receive.
            List<PrintGridColumnDTO> PgcList = new List<PrintGridColumnDTO>()
        {
            new PrintGridColumnDTO()
            {
                // Every entry uses temp_no -1, hidden false, halign "center" and sum "0". Customer
                // code is 90 wide and customer name 120, both left-aligned with an empty
                // formatter. Measures are right-aligned and 90 wide, except sub_amt_tax at 100,
                // using "qty", "amount" or "percent" as formatter.
                temp_no=-1,
                field="sup_no",
                title="客户编码",
                hidden=false,
                width=90,
                orderIndex=0,
                align="left",
                halign="center",
                formatter="",
                sum="0"
            },
            new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="sup_name",
                title="客户名称",
                hidden=false,
                width=120,
                orderIndex=1,
                align="left",
                halign="center",
                formatter="",
                sum="0"
            },
            new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="sml_qty",
                title="小计数量",
                hidden=false,
                width=90,
                orderIndex=4,
                align="right",
                halign="center",
                formatter="qty",
                sum="0"
            },
               new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="sml_amt",
                title="小计金额",
                hidden=false,
                width=90,
                orderIndex=4,
                align="right",
                halign="center",
                formatter="amount",
                sum="0"
            },
            new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="sub_amt_tax",
                title="不含税售价金额",
                hidden=false,
                width=100,
                orderIndex=5,
                align="right",
                halign="center",
                formatter="amount",
                sum="0"
            },
                       new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="tax_amt",
                title="税额",
                hidden=false,
                width=90,
                orderIndex=6,
                align="right",
                halign="center",
                formatter="amount",
                sum="0"
            },
                        new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="real_qty",
                title="销售数量",
                hidden=false,
                width=90,
                orderIndex=8,
                align="right",
                halign="center",
                formatter="qty",
                sum="0"
            },
                           new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="sub_amt",
                title="销售金额",
                hidden=false,
                width=90,
                orderIndex=9,
                align="right",
                halign="center",
                formatter="amount",
                sum="0"
            },
                         new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="return_qty",
                title="退货数量",
                hidden=false,
                width=90,
                orderIndex=10,
                align="right",
                halign="center",
                formatter="qty",
                sum="0"
             },
                          new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="return_amt",
                title="退货金额",
                hidden=false,
                width=90,
                orderIndex=10,
                align="right",
                halign="center",
                formatter="amount",
                sum="0"
            },
                        new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="send_qty",
                title="赠送数量",
                hidden=false,
                width=90,
                orderIndex=6,
                align="right",
                halign="center",
                formatter="qty",
                sum="0"
             },
                          new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="send_amt",
                title="赠送金额",
                hidden=false,
                width=90,
                orderIndex=8,
                align="right",
                halign="center",
                formatter="amount",
                sum="0"
            },
                       new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="cost_amt",
                title="成本金额",
                hidden=false,
                width=90,
                orderIndex=9,
                align="right",
                halign="center",
                formatter="amount",
                sum="0"
            },
                       new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="avg_amt",
                title="毛利",
                hidden=false,
                width=90,
                orderIndex=10,
                align="right",
                halign="center",
                formatter="amount",
                sum="0"
             },
                      new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="profit_per",
                title="毛利率",
                hidden=false,
                width=90,
                orderIndex=10,
                align="right",
                halign="center",
                formatter="percent",
                sum="0"
             }


        };
            // The list is returned as written, with its entries kept in initializer order.
            return PgcList;
        }

    }

}
