/*
 * Supplies the default column layout for printing the per-customer, per-item sales statistics
 * report. Get builds a fixed list of PrintGridColumnDTO entries, one per grid column, and returns
 * it. Each entry pairs a data field name with its printed Chinese heading, width, position,
 * visibility, alignment and formatter key. Customer, region, item, batch and date columns come
 * first and are left-aligned. The quantity, amount, percentage, price and rate columns follow and
 * are right-aligned, and every header is centred. No state is kept between calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 客户单品销售统计打印
    /// </summary>
    public class RptCustSaleQueryDetail : IPrintSettings
    {
        /// <summary>
        /// Takes no input, so every caller gets the same layout. A new list is allocated on each
        /// call, so a caller that reorders, hides or resizes columns in the returned list changes
        /// only its own copy and not later results.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry uses temp_no -1 and sum "0", so the entries differ only in field, title,
            // width, orderIndex, hidden, align and formatter. Of the 28 entries, only the category
            // and supplier columns (item_clsno, item_clsname, main_supcust, supcust_name) have
            // hidden set to true, so 24 columns show by default. Formatter keys follow the kind of
            // value: "qty" for quantities, "amount" for money, "date" for production and validity
            // dates, "percent" for profit_per, "price" for com_price and "rate" for sale_tax. Text
            // columns have an empty formatter.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no = -1,field = "supcust_no",title="客户编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "sup_name",title="客户名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "supcust_clsno",title="客户区域编码",hidden=false,width=90,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "supclsno_name",title="客户区域名称",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_no",title="货号",hidden=false,width=180,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_name",title="品名",hidden=false,width=120,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_clsno",title="类别编码",hidden=true,width=120,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_clsname",title="类别名称",hidden=true,width=120,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "main_supcust",title="供应商编码",hidden=true,width=120,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "supcust_name",title="供应商名称",hidden=true,width=120,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_barcode",title="批次号",hidden=false,width=120,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "produce_date",title="生产日期",hidden=false,width=80,orderIndex=7,align="left",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "valid_date",title="有效期",hidden=false,width=80,orderIndex=7,align="left",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "sml_qty",title="小计数量",hidden=false,width=90,orderIndex=8,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "sml_amt",title="小计金额",hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "sub_amt_tax",title="不含税售价金额",hidden=false,width=100,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "tax_amt",title="税额",hidden=false,width=90,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "real_qty",title="销售数量",hidden=false,width=90,orderIndex=12,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "sub_amt",title="销售金额",hidden=false,width=90,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "return_qty",title="退货数量",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "return_amt",title="退货金额",hidden=false,width=90,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "send_qty",title="赠送数量",hidden=false,width=90,orderIndex=16,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "send_amt",title="赠送金额",hidden=false,width=90,orderIndex=18,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "cost_amt",title="成本金额",hidden=false,width=90,orderIndex=19,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "avg_amt",title="毛利",hidden=false,width=90,orderIndex=20,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "profit_per",title="毛利率",hidden=false,width=90,orderIndex=21,align="right",halign="center",formatter="percent",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "com_price",title="箱价",hidden=false,width=90,orderIndex=22,align="right",halign="center",formatter="price",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "sale_tax",title="税率",hidden=false,width=90,orderIndex=23,align="right",halign="center",formatter="rate",sum="0"},
            };

            // The list is returned as built, with no sorting applied here, so list order is
            // declaration order. orderIndex is a separate value carried on each entry.
            return list;
        }
    }
}
