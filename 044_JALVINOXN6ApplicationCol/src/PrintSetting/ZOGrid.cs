/*
 * Defines the 19 print columns of an item grid with purchase price, amount, retail price and
 * reference tax columns. Get builds new column objects on every call. Compared with the ZIGrid
 * layout, it has no batch, category code or date columns and uses wider item_no, item_subno and
 * item_name columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class ZOGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // As in ZIGrid, temp_no and sum are left unset here and so keep the PrintGridColumnDTO
            // defaults.
            var retVal = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){field="item_no", title="货号",width=125,align="left",halign="center",formatter="",hidden=false,orderIndex= 0},
                new PrintGridColumnDTO(){field="item_subno",title="自编码",width=120,align="left",halign="center",formatter="",hidden=false,orderIndex= 1},
                new PrintGridColumnDTO(){field="item_name",title="品名",width=220,align="left",halign="center",formatter="",hidden=false,orderIndex= 3},
                new PrintGridColumnDTO(){field="unit_no",title="单位",width=44,align="left",halign="center",formatter="",hidden=false,orderIndex= 4},
                new PrintGridColumnDTO(){field="item_size",title="规格",width=75,align="left",halign="center",formatter="",hidden=false,orderIndex= 5},
                new PrintGridColumnDTO(){field="item_clsname",title="类别名称",width=105,align="left",halign="center",formatter="",hidden=false,orderIndex= 6},
                new PrintGridColumnDTO(){field="item_brandname",title="品牌名称",width=105,align="left",halign="center",formatter="",hidden=false,orderIndex= 7},
                new PrintGridColumnDTO(){field="large_qty",title="箱数",width=87,align="right",halign="center",formatter="qty",hidden=false,orderIndex= 9},
                new PrintGridColumnDTO(){field="real_qty",title="数量",width=79,align="right",halign="center",formatter="qty",hidden=false,orderIndex= 10},
                new PrintGridColumnDTO(){field="package_ratio",title="包装率",width=75,align="right",halign="center",formatter="amount",hidden=false,orderIndex= 11},
                new PrintGridColumnDTO(){field="purchase_spec",title="进货规格",width=75,align="right",halign="center",formatter="qty",hidden=false,orderIndex= 11},
                new PrintGridColumnDTO(){field="send_qty",title="赠送数量",width=67,align="right",halign="center",formatter="qty",hidden=false,orderIndex= 12},
                new PrintGridColumnDTO(){field="price",title="进价",width=67,align="right",halign="center",formatter="price",hidden=false,orderIndex= 12},
                new PrintGridColumnDTO(){field="sub_amt",title="金额",width=67,align="right",halign="center",formatter="price",hidden=false,orderIndex= 12},
                new PrintGridColumnDTO(){field="sale_price",title="零售价",width=67,align="right",halign="center",formatter="price",hidden=false,orderIndex=12}, 
                new PrintGridColumnDTO(){field="sale_total",title="零售金额",width=67,align="right",halign="center",formatter="amount",hidden=false,orderIndex=12}, 
                new PrintGridColumnDTO(){field="tax", title="参考税率",width=80,align="right",halign="center",formatter="rate",hidden=false,orderIndex= 13},
                new PrintGridColumnDTO(){field="tax_amt",title="参考税额",width=80,align="right",halign="center",formatter="amount",hidden=false,orderIndex= 13},
                new PrintGridColumnDTO(){field="memo",title="备注",width=120,align="left",halign="center",formatter="",hidden=false,orderIndex= 14}
            };

            // Widths add up to 1795 across the 19 columns.
            return retVal;
        }
    }
}
