/*
 * Supplies the default print-grid layout for a sheet-detail delivery profit report. Get returns
 * nineteen columns in a new list: organisation, franchise store and sheet number; then item number
 * and name, two category columns, batch number, and production and validity dates; and finally
 * delivery quantity, unit price and amount, cost price and amount, gross profit and margin. Among
 * these layouts, it is the only one with columns that start hidden and with price and date
 * formatters.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless. Its first five columns match the by-sheet layout exactly in field, title, width
    /// and formatter.
    /// </summary>
    public class RptDeliveryProfitSheet : IPrintSettings
    {

        /// <summary>
        /// Builds the list anew on each call, so a caller may change hidden or width on the result
        /// without affecting later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // item_clsno and item_clsname start with hidden true. The item_barcode column carries
            // the batch-number title. produce_date and valid_date use "dateNotBySetting", while
            // valid_price and cost_price use "price".
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>(){
				new PrintGridColumnDTO(){temp_no=-1,field="fbranch_no",title="机构编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="fbranch_name",title="机构名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="tbranch_no",title="加盟店编码",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="tbranch_name",title="加盟店名称",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="sheet_no",title="单号",hidden=false,width=150,orderIndex=4,align="left",halign="center",formatter="sheetNo",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="item_no",title="货号",hidden=false,width=110,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="item_name",title="品名",hidden=false,width=130,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="item_clsno",title="类别编码",hidden=true,width=110,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="item_clsname",title="类别名称",hidden=true,width=130,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="item_barcode",title="批次号",hidden=false,width=130,orderIndex=9,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="produce_date",title="生产日期",hidden=false,width=130,orderIndex=10,align="left",halign="center",formatter="dateNotBySetting",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="valid_date",title="有效期",hidden=false,width=130,orderIndex=11,align="left",halign="center",formatter="dateNotBySetting",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="real_qty",title="配送数量",hidden=false,width=90,orderIndex=12,align="right",halign="center",formatter="qty",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="valid_price",title="配送单价",hidden=false,width=90,orderIndex=13,align="right",halign="center",formatter="price",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="sub_amt",title="配送金额",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="cost_price",title="成本价",hidden=false,width=90,orderIndex=15,align="right",halign="center",formatter="price",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="cost_amt",title="成本金额",hidden=false,width=90,orderIndex=16,align="right",halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="profit_amt",title="毛利",hidden=false,width=80,orderIndex=17,align="right",halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="profit_per",title="毛利率",hidden=false,width=80,orderIndex=18,align="right",halign="center",formatter="percent",sum="0"}
			};
            // orderIndex runs from 0 to 18. The widths of the visible columns total 1790, or 2030
            // once the two hidden columns of 110 and 130 are added.
            return columns;
        }
    }
}
