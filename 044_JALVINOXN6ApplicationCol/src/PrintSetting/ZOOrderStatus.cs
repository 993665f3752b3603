/*
 * Lays out 23 print columns for an order status detail: warehouse, order number, validity and
 * completion status, item, ordered, arrived and outstanding quantities including gifts, arrival
 * rate, category, supplier, the referencing document number and a memo. Every entry sets temp_no
 * -1 and sum "0", like the other status summaries. Get returns a newly built list each time and
 * reads no input.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class ZOOrderStatus : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Alignment here does not follow the usual numeric-right rule. valid_date is
            // right-aligned, real_qty, order_qty and unreal_qty are left-aligned despite the "qty"
            // formatter, and item_clsname is centered.
            var retVal = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1, field= "branch_no", title= "仓库编码", hidden= false, width= 150, orderIndex= 0,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "branch_name", title= "仓库名称", hidden= false, width= 60, orderIndex= 1,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "sheet_no", title= "订单号", hidden= false, width= 125, orderIndex= 2,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "Order_Validstatus", title= "有效性", hidden= false, width= 80, orderIndex= 3,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "valid_date", title= "有效期", hidden= false, width= 80, orderIndex= 4,align="right",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "Order_status", title= "完成度", hidden= false, width= 120, orderIndex= 5,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "item_no", title= "货号", hidden= false, width= 120, orderIndex= 6,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "item_name", title= "品名", hidden= false, width= 150, orderIndex= 7,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "unit_no", title= "单位", hidden= false, width= 150, orderIndex= 8,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "real_qty", title= "直配数量", hidden= false, width= 90, orderIndex= 9,align="left",halign="center",formatter="qty",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "order_qty", title= "到货数量", hidden= false, width= 90, orderIndex= 10,align="left",halign="center",formatter="qty",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "unreal_qty", title= "未到货数量", hidden= false, width= 80, orderIndex= 12,align="left",halign="center",formatter="qty",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "send_qty", title= "赠品数量", hidden= false, width= 80, orderIndex= 14,align="right",halign="center",formatter="qty",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "in_send_qty", title= "已到货赠品", hidden= false, width= 80, orderIndex= 15,align="right",halign="center",formatter="qty",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "unsend_qty", title= "未到货赠品", hidden= false, width= 80, orderIndex= 16,align="right",halign="center",formatter="qty",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "complete_rate", title= "到货率", hidden= false, width= 100, orderIndex= 15,align="left",halign="center",formatter="percent",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "item_clsno", title= "类别编码", hidden= false, width= 90, orderIndex= 16,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "item_clsname", title= "类别名称", hidden= false, width= 100, orderIndex= 17,align="center",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "item_subno", title= "自编码", hidden= false, width= 80, orderIndex= 18,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "supcust_no", title= "供应商编码", hidden= false, width= 90, orderIndex= 19,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "supcust_name", title= "供应商名称", hidden= false, width= 100, orderIndex= 20,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "UsedByPI", title= "引用单据号", hidden= false, width= 100, orderIndex= 21,align="left",halign="center",formatter="",sum= "0"},
                new PrintGridColumnDTO(){temp_no = -1, field= "memo", title= "备注", hidden= false, width= 200, orderIndex= 22,align="left",halign="center",formatter="",sum= "0"}
            };

            // Each call returns new column objects, so a caller that hides or resizes columns in
            // the result does not change the next call.
            return retVal;
        }
    }
}
