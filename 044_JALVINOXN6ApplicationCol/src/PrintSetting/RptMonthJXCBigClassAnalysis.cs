/*
 * Supplies the fixed default column layout for a monthly stock-movement report grouped by branch
 * and by item class (item_clsno and item_clsname). It exposes that layout through the
 * IPrintSettings contract as a list of PrintGridColumnDTO entries. Nothing is stored between
 * calls: Get builds a new list of new DTOs every time, so a caller may change widths, visibility
 * or order on the result without affecting later calls. Six left-aligned identity columns for
 * area, branch and item class come first. They are followed by thirty right-aligned numeric
 * columns whose formatter is "qty", "amount" or, for the final margin-rate column only, "rate".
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
    /// Has no fields and no constructor logic, so every instance yields an identical column set.
    /// Its one member is the Get method that IPrintSettings requires.
    /// </summary>
    public class RptMonthJXCBigClassAnalysis : IPrintSettings
    {
        /// <summary>
        /// Builds the whole layout with a single collection initializer and returns it. The result
        /// is never null and never empty, and it always contains thirty-six columns. No input is
        /// read, so no argument or environment can change which columns appear or their settings.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The list order is the display sequence, and orderIndex rises with every entry, but
            // it is not the list position. The identity columns take 0 to 5. The numeric block
            // then starts at 13, so indexes 6 to 12 are never used. Index 37 between nottax_amt
            // (36) and mo_cost_amt (38) is also skipped, as is 43 between kb_sale_amt (42) and
            // profit_amt (44). For example, list position 6 (init_qty) carries orderIndex 13, and
            // the last entry at position 35 (profit_amt) carries orderIndex 44. Code that looks a
            // column up by orderIndex must not treat the value as an index into this list.
            List<PrintGridColumnDTO> ls = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Every entry sets temp_no to -1, hidden to false, sum to "0" and halign to
                    // "center". Only field, title, width, orderIndex, align and formatter change
                    // from column to column. The identity columns use align "left" with an empty
                    // formatter, and every numeric column uses align "right". The widths are 80
                    // apart from three exceptions: item_clsname at 90 and the two tax-exclusive
                    // amounts, nottax_amt_init and nottax_amt, at 100. The last column,
                    // profit_amt, is the only one with the "rate" formatter, even though its field
                    // name ends in _amt like the amount columns. Keep the formatter, not the field
                    // name, in step with the kind of value the column shows.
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
                    field="item_clsno",
                    title="类别编码",
                    hidden=false,
                    width=80,
                    orderIndex=4,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="item_clsname",
                    title="类别名称",
                    hidden=false,
                    width=90,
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
                    orderIndex=13,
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
                    orderIndex=14,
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
                    orderIndex=15,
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
                    orderIndex=16,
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
                    orderIndex=17,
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
                    orderIndex=18,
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
                    orderIndex=19,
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
                    orderIndex=20,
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
                    orderIndex=21,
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
                    orderIndex=22,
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
                    orderIndex=23,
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
                    orderIndex=24,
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
                    orderIndex=25,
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
                    orderIndex=26,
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
                    orderIndex=27,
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
                    orderIndex=28,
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
                    orderIndex=29,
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
                    orderIndex=30,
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
                    orderIndex=31,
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
                    orderIndex=32,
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
                    orderIndex=33,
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
                    orderIndex=34,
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
                    orderIndex=35,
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
                    orderIndex=36,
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
                    orderIndex=38,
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
                    orderIndex=39,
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
                    orderIndex=40,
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
                    orderIndex=41,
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
                    orderIndex=42,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                   
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field="profit_amt",
                    title="毛利率",
                    hidden=false,
                    width=80,
                    orderIndex=44,
                    align="right",
                    halign="center",
                    formatter="rate",
                    sum="0"
                   
                }

            };
            // Hands back the newly built list directly, with no caching and no filtering. All
            // thirty-six DTOs are created again on each call, and every one reaches the caller
            // with hidden still false.
            return ls;
        }
    }
}
