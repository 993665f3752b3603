/*
 * Supplies the column layout for an order status summary as fifteen PrintGridColumnDTO entries:
 * warehouse, item, ordered, shipped and gift quantities, order amount, completion rate, category
 * and customer. Get builds the list from scratch on every call, so no column object is shared
 * between callers. The layout is fixed in code and takes no input.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class WsmOrderStatusSum : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry sets temp_no -1 and sum "0". When copying a line to add a column, keep
            // both values so the new entry matches the rest.
            var retVal = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1, field= "branch_no", title= "仓库编码", hidden= false, width= 80, orderIndex= 0,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "branch_name", title= "仓库名称", hidden= false, width= 130, orderIndex= 1,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "item_no", title= "货号", hidden= false, width= 100, orderIndex= 6,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "item_subno", title= "自编码", hidden= false, width= 100, orderIndex= 7,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "item_name", title= "品名", hidden= false, width= 130, orderIndex= 8,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "real_qty", title= "订单数量", hidden= false, width= 100, orderIndex= 9,align="right",halign="center",formatter="qty",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "real_amt", title= "订单金额", hidden= false, width= 100, orderIndex= 10,align="right",halign="center",formatter="amount",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "order_qty", title= "出货数量", hidden= false, width= 100, orderIndex= 11,align="right",halign="center",formatter="qty",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "unreal_qty", title= "未出货数量", hidden= false, width= 100, orderIndex= 12,align="right",halign="center",formatter="qty",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "send_qty", title= "赠送数量", hidden= false, width= 100, orderIndex= 13,align="right",halign="center",formatter="qty",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "complete_rate", title= "完成率", hidden= false, width= 80, orderIndex= 14,align="right",halign="center",formatter="rate",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "item_clsno", title= "类别编码", hidden= false, width= 80, orderIndex= 15,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "item_clsname", title= "类别名称", hidden= false, width= 110, orderIndex= 16,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "supcust_no", title= "客户编码", hidden= false, width= 80, orderIndex= 17,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "supcust_name", title= "客户名称", hidden= false, width= 130, orderIndex= 18,align="left",halign="center",formatter="",sum= "0"}

            };

            // A new list is returned each time, so adding, removing or reordering entries in the
            // result does not change what the next call returns.
            return retVal;
        }
    }
}
