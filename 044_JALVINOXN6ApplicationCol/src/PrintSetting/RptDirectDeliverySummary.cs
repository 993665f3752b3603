/*
 * Provides the print-grid columns for an item-level summary of goods moved from a shipping branch
 * to a receiving branch. Get assembles a new list of twenty-six PrintGridColumnDTO entries and
 * returns it; no input is read and no state is kept between calls. The first thirteen entries
 * describe the route and the item: branch codes and names, item number, name, self code, category,
 * brand, size and unit. The remaining entries carry outbound and inbound quantities, case counts,
 * amounts, tax, selling-price totals, a reference price and a settlement amount.
 */
using System.Collections.Generic;
using Commons;

using JalviNo.eShop.FrameWorkLib;
using JalviNo.eShop.BusinessApp.Core;

using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings. It has no fields, so every instance yields the same layout.
    /// </summary>
    public class RptDirectDeliverySummary : IPrintSettings
    {
        /// <summary>
        /// Each call constructs new DTO objects, so edits a caller makes to one returned list never
        /// reach another. This method cannot return null or an empty list.
        /// </summary>
        public List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // The item descriptor columns align left and carry an empty formatter string. This
            // includes item_no and item_subno, which use the "itemNo" key in the focus-goods
            // layout, so the two layouts name different formatters for the same item-number
            // fields.
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> lstTmpColObj = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>()
        {
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                // Each of the twenty-six entries sets temp_no to -1, sum to "0", halign to
                // "center" and hidden to false. Counts use "qty" and money uses "amount". The
                // case-count columns mo_large_qty and mi_large_qty also take "qty", so they get
                // the same key as unit quantities. sale_price is a single reference price, not a
                // total, but it is still given the "amount" key. Widths are 80 for short codes, 90
                // for most figures, and 110 for the two selling-price totals and the reference
                // price.
                temp_no=-1,  field="branch_no", title="发货分店编码", hidden=false,width=80, orderIndex=0, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="branch_name", title="发货分店名称", hidden=false,width=120, orderIndex=1, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="d_branch_no", title="收货分店编码", hidden=false,width=80, orderIndex=2, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="d_branch_name", title="收货分店名称", hidden=false,width=120, orderIndex=3, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="item_no", title="货号", hidden=false,width=110, orderIndex=4, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="item_name", title="品名", hidden=false,width=130, orderIndex=5, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="item_subno", title="自编码", hidden=false,width=110, orderIndex=6, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="item_clsno", title="类别编码", hidden=false,width=80, orderIndex=7, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="item_clsname", title="类别名称", hidden=false,width=80, orderIndex=8, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="item_brand", title="品牌编码", hidden=false,width=80, orderIndex=9, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="item_brandname", title="品牌名称", hidden=false,width=80, orderIndex=10, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="item_size", title="规格", hidden=false,width=80, orderIndex=11, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="unit_no", title="单位", hidden=false,width=80, orderIndex=12, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="mo_qty", title="调出数量", hidden=false,width=90, orderIndex=14, align="right", halign="center", formatter="qty", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="mo_large_qty", title="调出箱数", hidden=false,width=90, orderIndex=14, align="right", halign="center", formatter="qty", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="mo_amt", title="调出金额", hidden=false,width=90, orderIndex=15, align="right", halign="center", formatter="amount", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="notax_mo_amt", title="不含税调出金额", hidden=false,width=90, orderIndex=16, align="right", halign="center", formatter="amount", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="mi_qty", title="调入数量", hidden=false,width=90, orderIndex=17, align="right", halign="center", formatter="qty", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="mi_large_qty", title="调入箱数", hidden=false,width=90, orderIndex=17, align="right", halign="center", formatter="qty", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="mi_amt", title="调入金额", hidden=false,width=90, orderIndex=18, align="right", halign="center", formatter="amount", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="notax_mi_amt", title="不含税调入金额", hidden=false,width=90, orderIndex=19, align="right", halign="center", formatter="amount", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="tax_amt", title="税额", hidden=false,width=90, orderIndex=20, align="right", halign="center", formatter="amount", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="mosale_total", title="调出售价汇总金额", hidden=false,width=110, orderIndex=21, align="right", halign="center", formatter="amount", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="misale_total", title="调入售价汇总金额", hidden=false,width=110, orderIndex=22, align="right", halign="center", formatter="amount", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="sale_price", title="参考售价", hidden=false,width=110, orderIndex=23, align="right", halign="center", formatter="amount", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="settlement_amt", title="结算金额", hidden=false,width=90, orderIndex=99, align="right", halign="center", formatter="amount", sum="0"
            }

        };
            // The list goes back in the order written; nothing here sorts it by orderIndex.
            return lstTmpColObj;
        }
    }
}
