/*
 * Supplies the default print column layout for a new-item sales summary report. Get builds the
 * column list from literals each time it is called, so nothing is shared between calls. Each entry
 * binds a data field by name and sets its header text, visibility, width, position, alignment and
 * display formatter. Descriptive columns are left-aligned, numeric columns are right-aligned with
 * qty, amount or percent formatting, and the supplier and stock columns start hidden.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings, so it can be used wherever that interface is expected and its
    /// layout is read through Get.
    /// </summary>
    public class RptNewItemSaleSummary : IPrintSettings
    {
        /// <summary>
        /// Returns a new list of 16 column definitions on every call, so a caller can change one
        /// without affecting later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry here has temp_no -1, halign "center" and sum "0", so columns differ only
            // in field, title, hidden, width, orderIndex, align and formatter. Worked widths: the
            // 13 visible columns total 1040 (six at 80, one at 86, six at 79), and the hidden
            // supcust_no, supcust_name and stock_qty add 319 more.
            List<PrintGridColumnDTO> theList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1, field="item_no",title="货号", hidden=false, width=80, orderIndex=0, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="item_name",title="品名", hidden=false, width=80, orderIndex=1, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="item_clsname",title="类别", hidden=false, width=80, orderIndex=2, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="item_brandname",title="品牌", hidden=false, width=80, orderIndex=3, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="supcust_no",title="供应商编码", hidden=true, width=120, orderIndex=4, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="supcust_name",title="供应商名称", hidden=true, width=120, orderIndex=5, align="left", halign="center", formatter="",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="build_date",title="建档时间", hidden=false, width=80, orderIndex=6, align="left", halign="center", formatter="date",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="so_qty",title="销售数量", hidden=false, width=80, orderIndex=7, align="right", halign="center", formatter="qty",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="sale_price",title="零售价", hidden=false, width=86, orderIndex=8, align="right", halign="center", formatter="amount",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="avg_sale_price",title="平均售价", hidden=false, width=79, orderIndex=9, align="right", halign="center", formatter="amount",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="so_amt",title="销售金额", hidden=false, width=79, orderIndex=10, align="right", halign="center", formatter="amount",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="avg_cost_amt",title="销售成本", hidden=false, width=79, orderIndex=11, align="right", halign="center", formatter="amount",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="avg_profit_amt",title="毛利", hidden=false, width=79, orderIndex=12, align="right", halign="center", formatter="amount",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="avg_rate",title="毛利率", hidden=false, width=79, orderIndex=13, align="right", halign="center", formatter="percent",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="kb_sale_amt",title="销售扣补金额", hidden=false, width=79, orderIndex=14, align="right", halign="center", formatter="amount",sum="0"},
new PrintGridColumnDTO{temp_no=-1, field="stock_qty",title="库存数量", hidden=true, width=79, orderIndex=15, align="right", halign="center", formatter="qty",sum="0"},
            };
            // The list goes back in declaration order, which is also ascending orderIndex from 0
            // to 15.
            return theList;
        }
    }
}
