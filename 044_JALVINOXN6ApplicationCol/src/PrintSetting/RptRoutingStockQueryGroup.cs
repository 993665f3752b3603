/*
 * Supplies two fixed column layouts for printing in-transit stock reports. Each is an
 * IPrintSettings whose Get keeps no state and builds a new list of PrintGridColumnDTO entries on
 * every call. RptRoutingStockQueryDO has document rows keyed by sheet_no, with outbound, inbound
 * and in-transit transfer figures. RptRoutingStockQueryGroup has branch-and-item rows that split
 * in-transit stock by source and set it beside current stock. Both end with the same seven item
 * columns, item_clsno through unit_no, with matching widths; editing those columns in only one
 * class makes the two layouts drift apart.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Document-level layout of 19 columns, with orderIndex running from 0 to 18 in the order
    /// written and no value repeated. sheet_no and order_status identify the document, and branch
    /// and item columns follow. There are three quantity-and-amount pairs: real_qty/real_amt for
    /// goods sent out, order_qty/order_amt for goods received, and routing_do_qty/routing_do_amt
    /// for the amount still in transit.
    /// </summary>
    public class RptRoutingStockQueryDO : IPrintSettings
    {
        /// <summary>
        /// Builds the 19 entries with a collection initializer. The list and every DTO in it are
        /// created anew on each call, so changes a caller makes to the result stay with that
        /// caller.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry here has the same values for temp_no (-1), hidden (false), halign
            // ("center") and sum ("0"). Text columns are left-aligned with an empty formatter.
            // Numeric columns are right-aligned at width 100, using "qty" for quantities and
            // "amount" for money. sheet_no is the widest column at 150; branch_name and item_name
            // take 140.
            List<PrintGridColumnDTO> _list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO(){
                    // The document number comes first at orderIndex 0. It is the only column here,
                    // and in the grouped layout, that is 150 wide.
                    temp_no=-1,
                    field="sheet_no",
                    title="单号",
                    hidden=false,
                    width=150,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="order_status",
                    title="单据状态",
                    hidden=false,
                    width=70,
                    orderIndex=1,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="branch_no",
                    title="分店编码",
                    hidden=false,
                    width=70,
                    orderIndex=2,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="branch_name",
                    title="分店名称",
                    hidden=false,
                    width=140,
                    orderIndex=3,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_no",
                    title="货号",
                    hidden=false,
                    width=110,
                    orderIndex=4,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_name",
                    title="品名",
                    hidden=false,
                    width=140,
                    orderIndex=5,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="real_qty",
                    title="调出数量",
                    hidden=false,
                    width=100,
                    orderIndex=6,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="real_amt",
                    title="调出金额",
                    hidden=false,
                    width=100,
                    orderIndex=7,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="order_qty",
                    title="调入数量",
                    hidden=false,
                    width=100,
                    orderIndex=8,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="order_amt",
                    title="调入金额",
                    hidden=false,
                    width=100,
                    orderIndex=9,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="routing_do_qty",
                    title="在途量",
                    hidden=false,
                    width=100,
                    orderIndex=10,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="routing_do_amt",
                    title="在途金额",
                    hidden=false,
                    width=100,
                    orderIndex=11,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_clsno",
                    title="类别编码",
                    hidden=false,
                    width=80,
                    orderIndex=12,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_clsname",
                    title="类别名称",
                    hidden=false,
                    width=110,
                    orderIndex=13,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_brand",
                    title="品牌编码",
                    hidden=false,
                    width=80,
                    orderIndex=14,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_brandname",
                    title="品牌名称",
                    hidden=false,
                    width=110,
                    orderIndex=15,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_subno",
                    title="自编码",
                    hidden=false,
                    width=110,
                    orderIndex=16,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_size",
                    title="规格",
                    hidden=false,
                    width=70,
                    orderIndex=17,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="unit_no",
                    title="单位",
                    hidden=false,
                    width=50,
                    orderIndex=18,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                }
            };

            // Returns the list in written order, which here matches ascending orderIndex.
            return _list;
        }
    }

    /// <summary>
    /// Grouped layout of 22 columns with orderIndex from 0 to 21 and no repeats. It drops sheet_no
    /// and order_status and starts directly with branch and item. Four in-transit quantity/amount
    /// pairs follow: routing_po, routing_do, routing_ss and routing_online. After them come
    /// total_routing_qty, which has no matching amount column, then stock_qty and diff_qty. Only
    /// quantities carry a total and a stock comparison in this layout.
    /// </summary>
    public class RptRoutingStockQueryGroup : IPrintSettings
    {
        /// <summary>
        /// No parameters and no state. Each call yields a new, identical list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Quantity columns are 100 wide and the in-transit amount columns 120, except
            // routing_online_qty, which is 110. The shared item columns use the same widths as in
            // RptRoutingStockQueryDO but sit at orderIndex 15 to 21 instead of 12 to 18. That
            // shift of 3 comes from the extra in-transit and stock columns placed ahead of them.
            List<PrintGridColumnDTO> _list = new List<PrintGridColumnDTO>() {
                 new PrintGridColumnDTO(){
                    // branch_no leads at orderIndex 0 with width 70, the same width it has in the
                    // document layout. Unlike that layout, it is not preceded by any document
                    // columns.
                    temp_no=-1,
                    field="branch_no",
                    title="分店编码",
                    hidden=false,
                    width=70,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="branch_name",
                    title="分店名称",
                    hidden=false,
                    width=140,
                    orderIndex=1,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_no",
                    title="货号",
                    hidden=false,
                    width=110,
                    orderIndex=2,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_name",
                    title="品名",
                    hidden=false,
                    width=140,
                    orderIndex=3,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="routing_po_qty",
                    title="采购在途量",
                    hidden=false,
                    width=100,
                    orderIndex=4,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="routing_po_amt",
                    title="采购在途金额",
                    hidden=false,
                    width=120,
                    orderIndex=5,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="routing_do_qty",
                    title="调拨在途量",
                    hidden=false,
                    width=100,
                    orderIndex=6,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="routing_do_amt",
                    title="调拨在途金额",
                    hidden=false,
                    width=120,
                    orderIndex=7,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="routing_ss_qty",
                    title="批发在途量",
                    hidden=false,
                    width=100,
                    orderIndex=8,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="routing_ss_amt",
                    title="批发在途金额",
                    hidden=false,
                    width=120,
                    orderIndex=9,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="routing_online_qty",
                    title="线上销售在途量",
                    hidden=false,
                    width=110,
                    orderIndex=10,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="routing_online_amt",
                    title="线上销售在途金额",
                    hidden=false,
                    width=120,
                    orderIndex=11,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="total_routing_qty",
                    title="在途总量",
                    hidden=false,
                    width=100,
                    orderIndex=12,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="stock_qty",
                    title="当前库存",
                    hidden=false,
                    width=100,
                    orderIndex=13,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="diff_qty",
                    title="预期库存",
                    hidden=false,
                    width=100,
                    orderIndex=14,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_clsno",
                    title="类别编码",
                    hidden=false,
                    width=80,
                    orderIndex=15,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_clsname",
                    title="类别名称",
                    hidden=false,
                    width=110,
                    orderIndex=16,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_brand",
                    title="品牌编码",
                    hidden=false,
                    width=80,
                    orderIndex=17,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_brandname",
                    title="品牌名称",
                    hidden=false,
                    width=110,
                    orderIndex=18,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_subno",
                    title="自编码",
                    hidden=false,
                    width=110,
                    orderIndex=19,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_size",
                    title="规格",
                    hidden=false,
                    width=70,
                    orderIndex=20,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="unit_no",
                    title="单位",
                    hidden=false,
                    width=50,
                    orderIndex=21,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                }
            };

            // All 22 entries are returned in written order. Their orderIndex ascends with
            // position, so the list order and the index order agree.
            return _list;
        }
    }
}
