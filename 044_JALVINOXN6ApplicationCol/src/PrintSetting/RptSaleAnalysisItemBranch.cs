/*
 * Defines 23 printable columns for a per-branch item sales analysis: branch and region
 * identifiers, the sales date, and item number and name. These are followed by sale, return and
 * gift quantities and amounts with their subtotals, then item subcode, short name, unit, category,
 * size, and purchase-cost amounts with and without tax. Quantity columns use "qty" and money
 * columns use "amount", all right-aligned; text columns are left-aligned. Get returns a new list
 * each call, so callers may change it freely.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSaleAnalysisItemBranch : IPrintSettings
    {
        /// <summary>
        /// Implements IPrintSettings without reading any input. Every call produces the same 23
        /// entries in the same order.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex starts at 1, runs to 17, skips 18 and continues from 19. in_amt and
            // not_tax_in_amt both carry 23, so those two differ only by list position. item_clsno
            // is the only entry with hidden set to true. The widths sum to 2580 across all
            // entries, or 2500 if the hidden 80-wide category code is left out.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO
                {
                     // The first five columns are each 180 wide, so the branch, region and date
                     // columns take 900 before any item data. oper_date holds a date but is given
                     // no formatter here, unlike the "date" formatter used in the rebate detail
                     // layout.
                     temp_no = -1, field = "branch_no", title = "分店编号", hidden = false, width = 180,orderIndex=1,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "branch_name", title = "分店名称", hidden = false, width = 180,orderIndex=2,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "branch_clsno", title = "区域编码", hidden = false, width = 180,orderIndex=3,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "branch_clsname", title = "区域名称", hidden = false, width = 180,orderIndex=4,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "oper_date", title = "销售日期", hidden = false, width = 180,orderIndex=5,align="left",halign="center",formatter="",sum="0"
                },
                  new PrintGridColumnDTO
                {
                     temp_no = -1,field = "item_no", title = "货号", hidden = false, width = 100,orderIndex=6,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "item_name", title = "品名", hidden = false, width = 100,orderIndex=7,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "sale_qty", title = "销售数量", hidden = false, width = 90,orderIndex=8,align="right",halign="center",formatter="qty",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "sale_amt", title = "销售金额", hidden = false, width = 100,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "ret_qty", title = "退货数量", hidden = false, width = 100,orderIndex=10,align="right",halign="center",formatter="qty",sum="0"
                },
                  new PrintGridColumnDTO
                {
                     temp_no = -1, field = "ret_amt", title = "退货金额", hidden = false, width = 100,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "giv_qty", title = "赠送数量", hidden = false, width = 100,orderIndex=12,align="right",halign="center",formatter="qty",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "giv_amt", title = "赠送金额", hidden = false, width = 100,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "sum_qty", title = "数量小计", hidden = false, width = 80,orderIndex=14,align="right",halign="center",formatter="qty",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "sum_amt", title = "金额小计", hidden = false, width = 80,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"
                },

                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "item_subno", title = "自编码", hidden = false, width = 100,orderIndex=16,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "item_subname", title = "简称", hidden = false, width = 90,orderIndex=17,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "unit_no", title = "单位", hidden = false, width = 60,orderIndex=19,align="left",halign="center",formatter="",sum="0"
                },
                 
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "item_clsno", title = "类别编码", hidden = true, width = 80,orderIndex=20,align="left",halign="center",formatter="",sum="0"
                },
                  new PrintGridColumnDTO
                {
                     temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 80,orderIndex=21,align="left",halign="center",formatter="",sum="0"
                },
                   new PrintGridColumnDTO
                {
                     temp_no = -1, field = "item_size", title = "规格", hidden = false, width = 80,orderIndex=22,align="left",halign="center",formatter="",sum="0"
                },
                    new PrintGridColumnDTO
                {
                     temp_no = -1, field = "in_amt", title = "进价金额", hidden = false, width = 100,orderIndex=23,align="right",halign="center",formatter="amount",sum="0"
                },
                     new PrintGridColumnDTO
                {
                     temp_no = -1, field = "not_tax_in_amt", title = "不含税进价金额(参考)", hidden = false, width = 140,orderIndex=23,align="right",halign="center",formatter="amount",sum="0"
                }
            };
            // The longest title, the reference purchase amount without tax, gets the largest
            // item-side width of 140. The paired subtotal columns, sum_qty and sum_amt, are the
            // narrowest figures at 80.
            return list;
        }


    }
}
