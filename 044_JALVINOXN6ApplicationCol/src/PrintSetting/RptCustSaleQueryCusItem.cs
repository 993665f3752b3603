/*
 * Supplies the fixed print column layout for a customer sales report broken down to single items.
 * Leading customer columns are followed by item number, item name, the column titled self-assigned
 * code, the item_barcode column titled batch number, and production and expiry dates. The same
 * subtotal, tax, sales, return, gift, cost and profit measures used by the other layouts follow,
 * plus a trailing tax-rate column. Get builds the PrintGridColumnDTO list from literals on each
 * call and returns it through IPrintSettings without reading any outside state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with no fields, so instances are interchangeable and Get can be
    /// called any number of times with identical results.
    /// </summary>
    public class RptCustSaleQueryCusItem : IPrintSettings
    {
        /// <summary>
        /// Returns 22 column definitions. Unlike the category, salesperson and summary layouts, the
        /// orderIndex values here run from 0 to 21 in exactly the order the entries are written. As
        /// a result, entry n in the list carries orderIndex n. For example, produce_date is the
        /// seventh entry with orderIndex 6, and sale_tax is the last with 21.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // A fresh list is allocated on each call, so callers may mutate the result, for
            // example to hide or resize columns, without affecting later calls or other report
            // layouts.
            List<PrintGridColumnDTO> PgcList = new List<PrintGridColumnDTO>()
        {
            new PrintGridColumnDTO()
            {
                // All entries share temp_no -1, hidden false, halign "center" and sum "0". The six
                // identifier columns and the two date columns are left-aligned. Identifiers use an
                // empty formatter, and the dates use formatter "date". Measure columns are
                // right-aligned with "qty", "amount" or "percent". The final sale_tax entry is the
                // only one in these four layouts with formatter "rate". Identifier columns are 120
                // wide here, compared with 90 for the code columns in the other layouts. Dates and
                // most measures are 90 wide, and sub_amt_tax is 100.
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
                field="item_no",
                title="货号",
                hidden=false,
                width=120,
                orderIndex=2,
                align="left",
                halign="center",
                formatter="",
                sum="0"
            },
             new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="item_name",
                title="品名",
                hidden=false,
                width=120,
                orderIndex=3,
                align="left",
                halign="center",
                formatter="",
                sum="0"
            },
                           new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="item_sub",
                title="自编码",
                hidden=false,
                width=120,
                orderIndex=4,
                align="left",
                halign="center",
                formatter="",
                sum="0"
            },
                                         new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="item_barcode",
                title="批次号",
                hidden=false,
                width=120,
                orderIndex=5,
                align="left",
                halign="center",
                formatter="",
                sum="0"
            },
                           new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="produce_date",
                title="生产日期",
                hidden=false,
                width=90,
                orderIndex=6,
                align="left",
                halign="center",
                formatter="date",
                sum="0"
            },
                           new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="valid_date",
                title="有效期",
                hidden=false,
                width=90,
                orderIndex=7,
                align="left",
                halign="center",
                formatter="date",
                sum="0"
            },
            new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="sml_qty",
                title="小计数量",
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
                field="sml_amt",
                title="小计金额",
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
                field="sub_amt_tax",
                title="不含税售价金额",
                hidden=false,
                width=100,
                orderIndex=10,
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
                orderIndex=11,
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
                orderIndex=12,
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
                orderIndex=13,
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
                orderIndex=14,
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
                orderIndex=15,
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
                orderIndex=16,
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
                orderIndex=17,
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
                orderIndex=18,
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
                orderIndex=19,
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
                orderIndex=20,
                align="right",
                halign="center",
                formatter="percent",
                sum="0"
             }
                      ,
                      new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="sale_tax",
                title="税率",
                hidden=false,
                width=90,
                orderIndex=21,
                align="right",
                halign="center",
                formatter="rate",
                sum="0"
             }


        };
            // The list is returned exactly as initialized. Because orderIndex already matches list
            // position in this layout, sorting the result by orderIndex leaves the order
            // unchanged.
            return PgcList;
        }

    }

}
