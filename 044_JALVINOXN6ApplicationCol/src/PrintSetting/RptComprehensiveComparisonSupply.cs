/*
 * Supplies the print column layout for the supplier comprehensive comparison report. It holds a
 * supplier code and name, then current-period and same-period (同期) pairs of purchase, sale,
 * promotion and member sale figures. The class implements IPrintSettings through a single Get
 * method that builds every column from literals, so the layout takes no input and shares no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Infrastructure;
using JALVINO.XN6.Domain;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Service.CloudVip;
using JALVINO.XN6.Infrastructure.Exceptions;
using JALVINO.XN6.Domain.Core;
using Newtonsoft.Json.Linq;
using JALVINO.XN6.Entity.Col;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields, so every instance returns the same layout and instances can be created
    /// freely.
    /// </summary>
    public class RptComprehensiveComparisonSupply : IPrintSettings
    {
        /// <summary>
        /// Returns 18 columns, all visible, all with temp_no -1m and sum "0". A new list and new
        /// column objects are built on each call, so a caller that edits the result does not change
        /// what later calls return.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The list holds the quantity columns first and the amount columns second, but
            // orderIndex interleaves them. Quantities take the even values 2 to 16 and amounts the
            // odd values 3 to 17, so by orderIndex purchase_qty (2) is followed by purchase_amt
            // (3), then samePurchase_qty (4) and samePurchase_amt (5). Quantity columns use the
            // "qty" formatter and amount columns "amount". The two same-period member-sale columns
            // are 110 wide, against 90 for the other figures.
            List<PrintGridColumnDTO> json = new List<PrintGridColumnDTO>() {
                //供应商查询        综合对比分析表
                new PrintGridColumnDTO { temp_no = -1m, field = "code_id", title = "供应商编码", hidden = false, width = 80, orderIndex = 0,  align="left",halign = "center",formatter="",sum = "0" },
                new PrintGridColumnDTO { temp_no = -1m, field = "code_name", title = "供应商名称", hidden = false, width = 80, orderIndex = 1,  align="left" ,halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "purchase_qty", title = "采购数量", hidden = false, width = 90, orderIndex = 2,  align="right" ,halign = "center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "samePurchase_qty", title = "同期采购数量", hidden = false, width = 90, orderIndex = 4,  align="right" ,halign = "center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "sale_qty", title = "销售数量", hidden = false, width = 90, orderIndex = 6,  align="right" ,halign = "center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "sameSale_qty", title = "同期销售数量", hidden = false, width = 90, orderIndex = 8,  align="right" ,halign = "center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "promotion_qty", title = "促销数量", hidden = false, width = 90, orderIndex = 10,  align="right" ,halign = "center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "samePromotion_qty", title = "同期促销数量", hidden = false, width = 90, orderIndex = 12,  align="right" ,halign = "center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "vip_qty", title = "会员销售数量", hidden = false, width = 90, orderIndex = 14,  align="right" ,halign = "center",formatter="qty",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "sameVip_qty", title = "同期会员销售数量", hidden = false, width = 110, orderIndex = 16,  align="right" ,halign = "center",formatter="qty",sum = "0"},
                    
                new PrintGridColumnDTO { temp_no = -1m, field = "purchase_amt", title = "采购金额", hidden = false, width = 90, orderIndex = 3,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "samePurchase_amt", title = "同期采购金额", hidden = false, width = 90, orderIndex = 5,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "sale_amt", title = "销售金额", hidden = false, width = 90, orderIndex = 7,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "sameSale_amt", title = "同期销售金额", hidden = false, width = 90, orderIndex = 9,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "promotion_amt", title = "促销金额", hidden = false, width = 90, orderIndex = 11,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "samePromotion_amt", title = "同期促销金额", hidden = false, width = 90, orderIndex = 13,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "vip_amt", title = "会员销售金额", hidden = false, width = 90, orderIndex = 15,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "sameVip_amt", title = "同期会员销售金额", hidden = false, width = 110, orderIndex = 17,  align="right" ,halign = "center",formatter="amount",sum = "0"}

            };
            // The list is returned in declaration order; nothing here sorts it by orderIndex.
            return json;
        }


    }

}
