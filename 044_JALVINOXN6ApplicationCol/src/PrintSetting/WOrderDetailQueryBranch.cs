/*
 * Returns the grid columns for an order detail query by branch and item. It has seven visible
 * columns, with orderIndex 0 to 6 in list order, and they are created anew on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class WOrderDetailQueryBranch : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The three numeric columns are right-aligned: real_qty has the "qty" formatter name
            // at width 79, and total_amt and discount have "amount" at width 90 each. Every entry
            // sets sum to "0" and temp_no to -1, and the widths total 699.
            var result = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO(){temp_no = -1,field = "branch_no",title = "门店编码",width = 100,align = "left",halign = "center",formatter = "",orderIndex = 0,sum = "0",hidden = false},
                new PrintGridColumnDTO(){temp_no = -1,field = "branch_name",title = "门店名称",width = 120,align = "left",halign = "center",formatter = "",orderIndex = 1,sum = "0",hidden = false},
                new PrintGridColumnDTO(){temp_no = -1,field = "item_no",title = "货号",width = 100,align = "left",halign = "center",formatter = "",orderIndex = 2,sum = "0",hidden = false},
                new PrintGridColumnDTO(){temp_no = -1,field = "item_name",title = "品名",width = 120,align = "left",halign = "center",formatter = "",orderIndex = 3,sum = "0",hidden = false},
                new PrintGridColumnDTO(){temp_no = -1,field = "real_qty",title = "数量",width = 79,align = "right",halign = "center",formatter = "qty",orderIndex = 4,sum = "0",hidden = false},
                new PrintGridColumnDTO(){temp_no = -1,field = "total_amt",title = "金额",width = 90,align = "right",halign = "center",formatter = "amount",orderIndex = 5,sum = "0",hidden = false},
                new PrintGridColumnDTO(){temp_no = -1,field = "discount",title = "折扣金额",width = 90,align = "right",halign = "center",formatter = "amount",orderIndex = 6,sum = "0",hidden = false}
            };
            return result;
        }
    }
}
