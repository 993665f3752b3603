/*
 * Describes the 23 print columns of an item detail grid: item identity with batch, units and
 * specifications, category and brand, box and piece quantities, distribution and retail prices and
 * amounts, production and validity dates, reference tax and a memo. Get rebuilds the whole list on
 * each call. Unlike the order status layouts, these entries never set temp_no or sum.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class ZIGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // temp_no and sum are not assigned in any initializer here, so each column keeps
            // whatever value PrintGridColumnDTO gives those properties by default.
            var retVal = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){field="item_no", title="货号",width=105,align="left",halign="center",formatter="",hidden=false,orderIndex= 0},
                new PrintGridColumnDTO(){field="item_subno",title="自编码",width=103,align="left",halign="center",formatter="",hidden=false,orderIndex= 1},
                new PrintGridColumnDTO(){field="item_barcode",title="批次",width=130,align="left",halign="center",formatter="",hidden=false,orderIndex= 2},
                new PrintGridColumnDTO(){field="item_name",title="品名",width=196,align="left",halign="center",formatter="",hidden=false,orderIndex= 3},
                new PrintGridColumnDTO(){field="unit_no",title="单位",width=44,align="left",halign="center",formatter="",hidden=false,orderIndex= 4},
                new PrintGridColumnDTO(){field="item_size",title="规格",width=75,align="left",halign="center",formatter="",hidden=false,orderIndex= 5},
                new PrintGridColumnDTO(){field="spec",title="进货规格",width=75,align="left",halign="center",formatter="",hidden=false,orderIndex= 6},
                new PrintGridColumnDTO(){field="item_clsno",title="类别编码",width=105,align="left",halign="center",formatter="",hidden=false,orderIndex= 7},
                new PrintGridColumnDTO(){field="item_clsname",title="类别名称",width=105,align="left",halign="center",formatter="",hidden=false,orderIndex= 8},
                new PrintGridColumnDTO(){field="item_brandname",title="品牌名称",width=105,align="left",halign="center",formatter="",hidden=false,orderIndex= 10},
                new PrintGridColumnDTO(){field="large_qty",title="箱数",width=87,align="right",halign="center",formatter="qty",hidden=false,orderIndex= 12},
                new PrintGridColumnDTO(){field="real_qty",title="数量",width=79,align="right",halign="center",formatter="qty",hidden=false,orderIndex= 13},
                new PrintGridColumnDTO(){field="package_ratio",title="包装率",width=75,align="right",halign="center",formatter="amount",hidden=false,orderIndex= 14},
                new PrintGridColumnDTO(){field="send_qty",title="赠送数量",width=67,align="right",halign="center",formatter="qty",hidden=false,orderIndex= 15},
                new PrintGridColumnDTO(){field="orgi_price",title="配送价",width=67,align="right",halign="center",formatter="price",hidden=false,orderIndex= 15},
                new PrintGridColumnDTO(){field="sub_amt",title="配送金额",width=67,align="right",halign="center",formatter="amount",hidden=false,orderIndex= 15},
                new PrintGridColumnDTO(){field="sale_price",title="零售价",width=67,align="right",halign="center",formatter="price",hidden=false,orderIndex= 15}, 
                new PrintGridColumnDTO(){field="sale_total",title="零售金额",width=67,align="right",halign="center",formatter="amount",hidden=false,orderIndex=15}, 
                new PrintGridColumnDTO(){field="produce_date",title="生产日期",width=120,align="left",halign="center",formatter="",hidden=false,orderIndex= 16},
                new PrintGridColumnDTO(){field="valid_date",title="有效日期",width=103,align="left",halign="center",formatter="outOfDate",hidden=false,orderIndex= 17},
                new PrintGridColumnDTO(){field="tax", title="参考税率",width=80,align="right",halign="center",formatter="rate",hidden=false,orderIndex= 18},
                new PrintGridColumnDTO(){field="tax_amt",title="参考税额",width=80,align="right",halign="center",formatter="amount",hidden=false,orderIndex= 18},
                new PrintGridColumnDTO(){field="memo",title="备注",width=120,align="left",halign="center",formatter="",hidden=false,orderIndex= 19}
            };

            // Widths total 2122 across the 23 columns, with item_name the widest at 196.
            return retVal;
        }
    }
}
