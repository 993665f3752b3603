/*
 * Supplies the fixed print column layout for a customer sales report whose leading columns are
 * customer code and name followed by item category code and name, then quantity and amount
 * measures. Get builds a list of PrintGridColumnDTO entries, one per grid column, and returns it
 * through the IPrintSettings contract. Each entry pairs a data field name with a Chinese header
 * title, a width, a horizontal alignment for cells and for the header, a formatter key and a sum
 * flag. Nothing is read from outside and no state is kept, so the result depends only on the
 * literals written here.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings, so any caller holding that interface can obtain this report's
    /// columns without knowing the concrete class; the class has no fields and no constructor
    /// logic.
    /// </summary>
    public class RptCustSaleQueryCusCls : IPrintSettings
    {
        /// <summary>
        /// Returns 17 column definitions in the order they are written in the initializer: four
        /// text columns (customer code, customer name, category code, category name), then thirteen
        /// numeric columns covering subtotal, tax-exclusive amount, tax, sales, returns, gifts,
        /// cost, gross profit and gross margin.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // A new list and new DTO objects are created on every call, so a caller that edits,
            // reorders or hides columns in the returned list changes only its own copy and the
            // next call still yields the original layout.
            List<PrintGridColumnDTO> PgcList = new List<PrintGridColumnDTO>()
        {
            new PrintGridColumnDTO()
            {
                // Every entry in this list uses temp_no -1, hidden false, halign "center" and sum
                // "0". Text columns use align "left" with an empty formatter. Numeric columns use
                // align "right" with formatter "qty" for quantities, "amount" for money, or
                // "percent" for the margin column. Width is 120 for the two name columns, 100 for
                // the tax-exclusive amount and 90 elsewhere.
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
                field="item_clsno",
                title="类别编码",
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
                field="item_clsname",
                title="类别名称",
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
            // The list is handed back as built, with no sorting by orderIndex and no filtering of
            // hidden entries, so any such step is left to the caller.
            return PgcList;
        }
    }
}
