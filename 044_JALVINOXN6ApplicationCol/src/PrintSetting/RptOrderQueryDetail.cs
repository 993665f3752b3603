/*
 * Supplies the default print column layout for a detailed deposit-order report, with one row per
 * order line. Get builds 28 column definitions from literals on each call. The first 12 columns
 * match the first 12 of RptOrderQuerySum field for field, in width and in orderIndex. After them
 * come 11 item columns and then the delivery, settlement, receipt and memo columns. Nothing is
 * shared between these classes, so a change to a common column has to be repeated in each one.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings, exposing its layout through Get.
    /// </summary>
    public class RptOrderQueryDetail : IPrintSettings
    {
        /// <summary>
        /// Returns a new list on every call; no instance state is involved.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every column is visible and has temp_no -1 and sum "0". Numeric item columns are
            // right-aligned, and each date column is centered with the date formatter.
            List<PrintGridColumnDTO> theList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1, field="branch_no",title="分店编码", hidden=false, width=80, orderIndex=0, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="branch_name",title="分店名称", hidden=false, width=80, orderIndex=1, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="flow_no",title="订金单号", hidden=false, width=150, orderIndex=2, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="oper_date",title="操作日期", hidden=false, width=100, orderIndex=3, align="center", halign="center", formatter="date",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="oper_id",title="收银员编码", hidden=false, width=80, orderIndex=4, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="oper_name",title="收银员名称", hidden=false, width=80, orderIndex=5, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="sale_name",title="营业员", hidden=false, width=80, orderIndex=5, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="cust_no",title="客户编码", hidden=false, width=80, orderIndex=6, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="cust_name",title="客户名称", hidden=false, width=80, orderIndex=7, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="cust_addr",title="客户地址", hidden=false, width=80, orderIndex=8, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="cust_tel",title="客户电话", hidden=false, width=80, orderIndex=9, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="order_amt",title="订金金额", hidden=false, width=90, orderIndex=10, align="right", halign="center", formatter="amount",sum="0"},

new PrintGridColumnDTO{temp_no=-1, field="item_no",title="货号", hidden=false, width=110, orderIndex=11, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="item_name",title="品名", hidden=false, width=130, orderIndex=12, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="item_subno",title="自编码", hidden=false, width=110, orderIndex=13, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="unit_no",title="单位", hidden=false, width=60, orderIndex=14, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="item_clsno",title="类别编码", hidden=false, width=80, orderIndex=15, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="item_clsname",title="类别名称", hidden=false, width=80, orderIndex=16, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="item_brand",title="品牌编码", hidden=false, width=80, orderIndex=17, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="item_brandname",title="品牌名称", hidden=false, width=80, orderIndex=18, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="sale_qty",title="数量", hidden=false, width=90, orderIndex=19, align="right", halign="center", formatter="qty",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="sale_price",title="销售价", hidden=false, width=90, orderIndex=20, align="right", halign="center", formatter="price",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="sale_money",title="销售金额", hidden=false, width=90, orderIndex=21, align="right", halign="center", formatter="amount",sum="0"},

new PrintGridColumnDTO{temp_no=-1, field="out_date",title="提货日期", hidden=false, width=100, orderIndex=22, align="center", halign="center", formatter="date",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="is_tot",title="结算标志", hidden=false, width=80, orderIndex=23, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="tot_date",title="结算日期", hidden=false, width=100, orderIndex=24, align="center", halign="center", formatter="date",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="other2",title="小票单号", hidden=false, width=150, orderIndex=25, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="memo",title="备注", hidden=false, width=130, orderIndex=26, align="left", halign="center", formatter="",sum="0"},
            };
            // The list is returned in declaration order. The 28 widths total 2620: 1060 for the
            // order header, 1000 for the item block and 560 for the tail.
            return theList;

        }
    }
}
