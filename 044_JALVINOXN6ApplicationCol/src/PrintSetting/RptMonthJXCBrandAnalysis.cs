/*
 * Builds the fixed default column layout for a monthly stock-movement report grouped by branch and
 * by brand, and hands it out through the IPrintSettings contract. The layout is a list of
 * PrintGridColumnDTO entries. Get keeps no state and creates a new list and new DTOs on every
 * call, so a caller may edit the result without changing what later calls return. Six left-aligned
 * identity columns come first: four branch and area columns, then brand and brandname. They are
 * followed by twenty-nine right-aligned numeric columns that use only the "qty" or "amount"
 * formatter. Unlike the item-class layout beside it, this one has no profit_amt column and no
 * "rate" formatter.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Service;
using JalviNo.eShop.BusinessApp.Core;
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Application.Config;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Service.CloudVip;
using System.Collections.Generic;
using JALVINO.XN6.Application.Core.HttpTool;
using JALVINO.XN6.Application.Core.Models;
using Newtonsoft.Json;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Infrastructure;
using System.Net.NetworkInformation;
using Newtonsoft.Json.Linq;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields and no constructor logic, so every instance produces the same columns. The
    /// only member is the Get method that IPrintSettings requires.
    /// </summary>
    public class RptMonthJXCBrandAnalysis : IPrintSettings
    {
        /// <summary>
        /// Fills a List&lt;PrintGridColumnDTO&gt; with a collection initializer and returns it. The
        /// result is never null or empty; it always holds thirty-five columns. Each DTO is created
        /// inside the initializer, so no two calls share objects. The first twenty-four numeric
        /// columns follow the same field sequence as the item-class layout, from init_qty through
        /// nottax_amt. The tail is mo_cost_amt, mi_cost_amt, oo_cost_amt, diff_cost_amt and
        /// kb_sale_amt, with no margin-rate column after them.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The list order is the display order, and orderIndex rises with it at every step. The
            // values run without gaps from 0 to 29, ending at nottax_amt. They then jump to 37 for
            // mo_cost_amt and continue to 41 for kb_sale_amt. From there, list position and
            // orderIndex no longer agree. For example, list position 30 (mo_cost_amt) has
            // orderIndex 37, and the last entry at position 34 (kb_sale_amt) has orderIndex 41.
            // The shared tail fields sit one lower than in the item-class layout, where
            // mo_cost_amt is 38 and kb_sale_amt is 42. Code that compares or merges the two
            // layouts by orderIndex must not assume they line up.
            List<PrintGridColumnDTO> ls = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Every entry sets temp_no to -1, hidden to false, sum to "0" and halign to
                    // "center". Only field, title, width, orderIndex, align and formatter differ
                    // between columns. The six identity columns use align "left" and an empty
                    // formatter; every other column uses align "right". The widths are 80, with
                    // three exceptions: brand at 43 and brandname at 120, which are this layout's
                    // only widths outside 80 and 100, and nottax_amt_init and nottax_amt at 100.
                    // To add a column, copy an entry of the same kind, text or numeric. Give it an
                    // orderIndex that keeps the sequence rising, so it does not clash with one
                    // already used.
                    temp_no = -1,
                    field="branch_clsno",
                    title="区域编码",
                    hidden=false,
                    width=80,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="branch_clsname",
                    title="区域名称",
                    hidden=false,
                    width=80,
                    orderIndex=1,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="branch_no",
                    title="分店编号",
                    hidden=false,
                    width=80,
                    orderIndex=2,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="branch_name",
                    title="分店名称",
                    hidden=false,
                    width=80,
                    orderIndex=3,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="brand",
                    title="品牌",
                    hidden=false,
                    width=43,
                    orderIndex=4,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="brandname",
                    title="品牌名称",
                    hidden=false,
                    width=120,
                    orderIndex=5,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="init_qty",
                    title="期初数量",
                    hidden=false,
                    width=80,
                    orderIndex=6,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="init_amt",
                    title="期初成本金额",
                    hidden=false,
                    width=80,
                    orderIndex=7,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="init_amt2",
                    title="期初售价金额",
                    hidden=false,
                    width=80,
                    orderIndex=8,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="pi_qty",
                    title="采购数量",
                    hidden=false,
                    width=80,
                    orderIndex=9,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="pi_amt",
                    title="采购金额",
                    hidden=false,
                    width=80,
                    orderIndex=10,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="so_qty",
                    title="批发数量",
                    hidden=false,
                    width=80,
                    orderIndex=11,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="so_amt",
                    title="批发金额",
                    hidden=false,
                    width=80,
                    orderIndex=12,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="pos_qty",
                    title="pos数量",
                    hidden=false,
                    width=80,
                    orderIndex=13,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="pos_amt",
                    title="pos金额",
                    hidden=false,
                    width=80,
                    orderIndex=14,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="avg_cost_amt",
                    title="销售成本",
                    hidden=false,
                    width=80,
                    orderIndex=15,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="avg_cost_amt_notax",
                    title="不含税销售成本",
                    hidden=false,
                    width=80,
                    orderIndex=16,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="mi_qty",
                    title="调入数量",
                    hidden=false,
                    width=80,
                    orderIndex=17,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="mi_amt",
                    title="调入金额",
                    hidden=false,
                    width=80,
                    orderIndex=18,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="mo_qty",
                    title="调出数量",
                    hidden=false,
                    width=80,
                    orderIndex=19,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="mo_amt",
                    title="调出金额",
                    hidden=false,
                    width=80,
                    orderIndex=20,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="oo_qty",
                    title="其它数量",
                    hidden=false,
                    width=80,
                    orderIndex=21,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="oo_amt",
                    title="其它金额",
                    hidden=false,
                    width=80,
                    orderIndex=22,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="settle_qty",
                    title="结存数量",
                    hidden=false,
                    width=80,
                    orderIndex=23,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="settle_amt",
                    title="结存成本金额",
                    hidden=false,
                    width=80,
                    orderIndex=24,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="settle_amt2",
                    title="结存售价金额",
                    hidden=false,
                    width=80,
                    orderIndex=25,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="cost_change_amt",
                    title="成本调整金额",
                    hidden=false,
                    width=80,
                    orderIndex=26,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="avg_profit_amt",
                    title="销售毛利",
                    hidden=false,
                    width=80,
                    orderIndex=27,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="nottax_amt_init",
                    title="不含税期初金额",
                    hidden=false,
                    width=100,
                    orderIndex=28,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="nottax_amt",
                    title="不含税结存金额",
                    hidden=false,
                    width=100,
                    orderIndex=29,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },

               new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="mo_cost_amt",
                    title="调出成本金额",
                    hidden=false,
                    width=80,
                    orderIndex=37,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="mi_cost_amt",
                    title="调入成本金额",
                    hidden=false,
                    width=80,
                    orderIndex=38,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="oo_cost_amt",
                    title="其他成本金额",
                    hidden=false,
                    width=80,
                    orderIndex=39,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="diff_cost_amt",
                    title="成本差异金额",
                    hidden=false,
                    width=80,
                    orderIndex=40,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"

                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="kb_sale_amt",
                    title="销售扣补金额",
                    hidden=false,
                    width=80,
                    orderIndex=41,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"

                }
            };
            // Returns the freshly built list directly, with no caching and no filtering. All
            // thirty-five columns reach the caller, each with hidden set to false.
            return ls;
        }
    }
}
