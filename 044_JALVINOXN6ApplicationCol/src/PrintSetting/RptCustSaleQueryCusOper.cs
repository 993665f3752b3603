/*
 * Supplies the fixed print column layout for a customer sales report split by salesperson.
 * Customer code and name come first, then the fields order_man and oper_name, titled salesperson
 * code and salesperson name. These are followed by subtotal, sales, return, gift, cost, gross
 * profit and gross margin measures. This layout has no tax-exclusive amount or tax column, which
 * the category and summary layouts include. Get builds the PrintGridColumnDTO list from literals
 * on every call and returns it through IPrintSettings.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings as a stateless provider; the class holds no fields, so there is no
    /// setup order to respect before calling Get.
    /// </summary>
    public class RptCustSaleQueryCusOper : IPrintSettings
    {
        /// <summary>
        /// Returns 15 column definitions in written order: four left-aligned text columns followed
        /// by eleven right-aligned measure columns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // A new list and new DTOs are created on each call, so any changes a caller makes to
            // the returned columns do not carry over to the next call.
            List<PrintGridColumnDTO> PgcList = new List<PrintGridColumnDTO>()
        {
            new PrintGridColumnDTO()
            {
                // Every entry uses temp_no -1, hidden false, halign "center" and sum "0". The
                // customer and salesperson columns are left-aligned with an empty formatter. The
                // two name columns are 120 wide and the two code columns 90 wide. All measure
                // columns are 90 wide and right-aligned, using "qty" for quantities, "amount" for
                // money values and "percent" for profit_per.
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
                field="order_man",
                title="业务员编码",
                hidden=false,
                width=90,
                orderIndex=2,
                align="left",
                halign="center",
                formatter="",
                sum="0"
            },
             new PrintGridColumnDTO()
            {
                temp_no=-1,
                field="oper_name",
                title="业务员名称",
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
            // The list goes back unchanged; no sorting or filtering happens here.
            return PgcList;
        }
    }
}
