/*
 * Describes the printable grid for member sales summed per item: item number, item name, sales
 * quantity, spending amount, specification and unit, at orderIndex 0 to 5. Get builds the six
 * entries from literals on every call and keeps no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipSaleQueryItemSum : IPrintSettings
    {
        /// <summary>
        /// Quantity and amount sit between the name and the specification, so a printed row reads
        /// item, figures, then size and unit.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            var ret = new List<PrintGridColumnDTO>() {
            new PrintGridColumnDTO
            {
                // The figures are right-aligned with the qty and amount formatters, and the other
                // four columns are left-aligned text. unit_no is left-aligned here, whereas the
                // item-detail layout right-aligns its unit_no. Widths sum to
                // 120+130+100+100+100+100 = 650, and each entry sets temp_no to -1 and sum to "0".
                temp_no = -1,
                field = "item_no",
                title = "货号",
                hidden = false,
                width = 120,
                orderIndex = 0,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "item_name",
                title = "品名",
                hidden = false,
                width = 130,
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
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "item_size",
                title = "规格",
                hidden = false,
                width = 100,
                orderIndex = 4,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"

            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "unit_no",
                title = "单位",
                hidden = false,
                width = 100,
                orderIndex = 5,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            }
        };
            return ret;
        }
    }
}
