/*
 * Describes the printable grid for member sales summed per brand: brand code, brand name, sales
 * quantity and spending amount, at orderIndex 0 to 3. Get builds the four entries on each call and
 * keeps no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Matches the per-class query layout column for column, except for the two leading field and
    /// title strings.
    /// </summary>
    public class RptVipSaleQueryBrand : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            var ret = new List<PrintGridColumnDTO>() {
            new PrintGridColumnDTO
            {
                // Unlike the share layouts, each entry here sets temp_no to -1 and sum to the
                // string "0". Quantity uses the qty formatter and spending uses amount, both
                // right-aligned, while the code and name columns are left-aligned with no
                // formatter. Widths add to 100+110+100+100 = 410.
                temp_no = -1,
                 // 字段名
                field = "item_brand",
                // 表头说明
                title = "品牌编码",
                // 是否隐藏
                hidden = false,
                // 列宽度
                width = 100,
                // 列顺序
                orderIndex = 0,
                // 对齐
                align = "left",
                // 表头对齐
                halign = "center" ,
                // 格式化
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "item_brandname",
                title = "品牌名称",
                hidden = false,
                width = 110,
                orderIndex = 1,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "sale_qty",
                title = "销售数量",
                hidden = false,
                width = 100,
                orderIndex = 2,
                align = "right",
                halign = "center" ,
                formatter = "qty",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "sale_money",
                title = "消费金额",
                hidden = false,
                width = 100,
                orderIndex = 3,
                align = "right",
                halign = "center" ,
                formatter = "amount",
                sum = "0"
            }
        };

            return ret;
        }
    }
}
