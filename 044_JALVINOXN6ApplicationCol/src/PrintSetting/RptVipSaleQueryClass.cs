/*
 * Describes the printable grid for member sales summed per item class: class code, class name,
 * sales quantity and spending amount, at orderIndex 0 to 3. Get builds the list fresh on each
 * call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Apart from item_clsno and item_clsname with their class titles, every column matches the
    /// per-brand query layout, including the total width of 410 from 100+110+100+100.
    /// </summary>
    public class RptVipSaleQueryClass : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            var ret = new List<PrintGridColumnDTO>() {
            new PrintGridColumnDTO
            {
                // Each entry sets temp_no to -1 and sum to "0", which is stored as a string rather
                // than a number. The code and name columns are left-aligned text. Quantity and
                // amount are right-aligned with the qty and amount formatters.
                temp_no = -1,
                 // 字段名
                field = "item_clsno",
                // 表头说明
                title = "类别编码",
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
                field = "item_clsname",
                title = "类别名称",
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
