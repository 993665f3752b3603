/*
 * Provides the default print-grid column layout for the direct-delivery query summarised by item.
 * Get builds twenty-three new column descriptors per call and stores nothing, so each caller gets
 * its own list. Unlike the category, branch-item and sheet layouts, it has no sending or receiving
 * branch columns. It starts with the item's identifying fields and follows with transfer-out,
 * transfer-in, tax, retail-total and gift figures.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 直配单查询--按商品汇总
    /// </summary>
    public class RptDirectDeliveryQueryItem : IPrintSettings
    {
        /// <summary>
        /// Has no inputs and no branches; the result is never null or empty and is identical on
        /// every call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every column has temp_no -1, hidden false, centred headers and sum "0". The nine
            // item fields, item_no through unit_no, are left-aligned text with no formatter. They
            // carry orderIndex 4 to 12, the same values these fields have in
            // RptDirectDeliveryQueryItemBranch, where the branch columns take 0 to 3. The
            // remaining fourteen figures are right-aligned and use the "qty" or "amount"
            // formatter. mo_qty and mo_large_qty both carry orderIndex 14, and mi_qty and
            // mi_large_qty both carry 17, so orderIndex alone does not separate those pairs.
            List<PrintGridColumnDTO> l = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1,field="item_no",title="货号",hidden=false,width=110,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_name",title="品名",hidden=false,width=130,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_subno",title="自编码",hidden=false,width=110,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_brand",title="品牌编码",hidden=false,width=80,orderIndex=9,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_brandname",title="品牌名称",hidden=false,width=80,orderIndex=10,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_size",title="规格",hidden=false,width=80,orderIndex=11,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="unit_no",title="单位",hidden=false,width=80,orderIndex=12,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mo_qty",title="调出数量",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mo_large_qty",title="调出箱数",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mo_amt",title="调出金额",hidden=false,width=90,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="notax_mo_amt",title="不含税调出金额",hidden=false,width=90,orderIndex=16,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mi_qty",title="调入数量",hidden=false,width=90,orderIndex=17,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mi_large_qty",title="调入箱数",hidden=false,width=90,orderIndex=17,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mi_amt",title="调入金额",hidden=false,width=90,orderIndex=18,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="notax_mi_amt",title="不含税调入金额",hidden=false,width=90,orderIndex=20,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="tax_amt",title="税额",hidden=false,width=90,orderIndex=21,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mosale_total",title="调出售价汇总金额",hidden=false,width=110,orderIndex=22,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="misale_total",title="调入售价汇总金额",hidden=false,width=110,orderIndex=23,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="sale_price",title="参考售价",hidden=false,width=110,orderIndex=24,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="send_qty_in",title="调入赠送箱数",hidden=false,width=90,orderIndex=25,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="send_qty_out",title="调出赠送箱数",hidden=false,width=90,orderIndex=26,align="right",halign="center",formatter="qty",sum="0"},
            };
            // Returned unsorted. The entries are already written in non-decreasing orderIndex,
            // with mo_qty before mo_large_qty and mi_qty before mi_large_qty in the tied pairs.
            return l;
        }
    }
}
