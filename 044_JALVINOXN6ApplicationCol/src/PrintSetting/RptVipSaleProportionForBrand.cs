/*
 * Describes the printable grid for a report that sets member sales against total sales per branch
 * and brand. Get builds seven PrintGridColumnDTO entries whose orderIndex runs 0 to 6 in list
 * order: branch code and name, brand code and name, member sales amount, total sales amount, and
 * member share of sales. Get is the class's only member, so it fulfils IPrintSettings without
 * holding any state between calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipSaleProportionForBrand : IPrintSettings
    {
        /// <summary>
        /// A fresh list is built on each call, so a caller that reorders, hides or resizes entries
        /// leaves the next call's result unchanged.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            var ret = new List<PrintGridColumnDTO>() {
            new PrintGridColumnDTO
            {
                // Code and name columns are left-aligned with an empty formatter. The two money
                // columns use amount and the share uses percent, and all three are right-aligned.
                // Every header is centered. The seven widths add up to 70+120+70+100+110+110+100 =
                // 680. temp_no and sum are not set, so they keep whatever PrintGridColumnDTO gives
                // them by default.
                field = "branch_no",
                title = "分店编码",
                width = 70,
                align = "left",
                halign = "center",
                formatter = "",
                hidden = false,
                orderIndex = 0,

            },
            new PrintGridColumnDTO
            {
                field = "branch_name",
                title = "分店名称",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                hidden = false,
                orderIndex = 1,

            },
            new PrintGridColumnDTO
            {
                field = "item_brand",
                title = "品牌编码",
                width = 70,
                align = "left",
                halign = "center",
                formatter = "",
                hidden = false,
                orderIndex = 2,

            },
            new PrintGridColumnDTO
            {
                field = "item_brandname",
                title = "品牌名称",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                hidden = false,
                orderIndex = 3,

            },
            new PrintGridColumnDTO
            {
                field = "vip_salemoney",
                title = "会员销售金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                hidden = false,
                orderIndex = 4,

            },
            new PrintGridColumnDTO
            {
                field = "sale_money",
                title = "总销售金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                hidden = false,
                orderIndex = 5,
            },
            new PrintGridColumnDTO
            {
                field = "vip_percent",
                title = "会员销售占比",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "percent",
                hidden = false,
                orderIndex = 6,

            }
        };
            return ret;
        }
    }
}
