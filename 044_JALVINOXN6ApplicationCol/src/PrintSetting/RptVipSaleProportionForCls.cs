/*
 * Describes the printable grid for the member-share report grouped by branch and item class. Get
 * assembles seven column descriptors from literals on every call, with orderIndex 0 to 6: branch
 * code and name, class code and name, member sales amount, total sales amount, and member share.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Only the entries at orderIndex 2 and 3 differ from the brand layout in this folder, which
    /// binds item_brand and item_brandname there. The other five columns match it in field, title,
    /// width, alignment and formatter, so keeping the two printouts alike means editing both
    /// classes.
    /// </summary>
    public class RptVipSaleProportionForCls : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            var ret = new List<PrintGridColumnDTO>() {
            new PrintGridColumnDTO
            {
                // Widths total 680, the same as the brand layout: 70+120+70+100+110+110+100. Money
                // columns use the amount formatter and the share uses percent, both right-aligned.
                // temp_no and sum are left unset, as in the brand layout.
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
                field = "item_clsno",
                title = "品类编码",
                width = 70,
                align = "left",
                halign = "center",
                formatter = "",
                hidden = false,
                orderIndex = 2,

            },
            new PrintGridColumnDTO
            {
                field = "item_clsname",
                title = "品类名称",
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
