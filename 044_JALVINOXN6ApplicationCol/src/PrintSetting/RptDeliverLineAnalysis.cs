/*
 * Describes the print columns for a delivery report grouped by item. Get adds six column
 * descriptors one Add call at a time: category number and name, item number and name, then two
 * quantity columns. Each call builds a new list. Every entry takes the same temp_no, sets hidden
 * to false, is center-headed and sets sum to "0".
 */
using System;
using System.Collections.Generic;
//配送货号统计
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptDeliverLineAnalysis : IPrintSettings
    {

        public List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> list = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>();
            // Every entry reads this one variable, so changing it here changes temp_no for all six
            // columns. It is 0, while the other layouts in this document write -1 inline.
            Decimal tempNo = 0;
            // orderIndex runs 0 to 5 in the same sequence as the Add calls, so list position and
            // orderIndex agree throughout this layout.
            list.Add(new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no = tempNo,
                hidden = false,
                orderIndex = 0,
                width = 110,
                field = "item_clsno",
                title = "类别编号",
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            list.Add(new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no = tempNo,
                hidden = false,
                orderIndex = 1,
                width = 130,
                field = "item_clsname",
                title = "类别名称",
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            list.Add(new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no = tempNo,
                hidden = false,
                orderIndex = 2,
                width = 110,
                field = "item_no",
                title = "货号",

                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            list.Add(new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no = tempNo,
                hidden = false,

                orderIndex = 3,
                width = 130,
                field = "item_name",
                title = "商品名称",

                align = "left",
                halign = "center",
                formatter = "",

                sum = "0"
            });
            // total_qty uses the qty formatter key. The next column, real_total, uses the key
            // "none" instead of the empty string that the four text columns use. Both columns are
            // 50 wide and left aligned.
            list.Add(new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no = tempNo,
                hidden = false,
                orderIndex = 4,
                width = 50,
                field = "total_qty",
                title = "合计",
                align = "left",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });

            list.Add(new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no = tempNo,
                hidden = false,
                orderIndex = 5,
                width = 50,
                field = "real_total",
                title = "实际到货",
                align = "left",
                halign = "center",
                formatter = "none",
                sum = "0"
            });
            // Six entries are always returned.
            return list;
        }
    }
}
