/*
 * Supplies the fixed column layout for printing the breakage query summary. Get builds twenty
 * PrintGridColumnDTO entries, each naming a bound data field, a Chinese heading, a width, a
 * position, an alignment and a formatter key. Nothing is read from input or kept between calls, so
 * every call returns the same layout. Changing the printed columns means editing the list literal
 * below. Callers reach the layout through the IPrintSettings interface, which this class
 * implements with Get.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 商品报损查询汇总（单据类型顶层右键的打印输出设置）
    /// </summary>
    public class RptBreakageQueryTop : IPrintSettings
    {
        /// <summary>
        /// Takes no arguments and has no failure path. It creates a new list and new column objects
        /// on each call, so a caller that edits its copy (reorders, hides or widens a column) does
        /// not affect what the next caller receives.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry sets temp_no to -1, hidden to false, halign to center and sum to the
            // string "0"; only field, title, width, orderIndex, align and formatter differ. The
            // five numeric columns (valid_price, real_qty, sub_amt, sale_price, sale_amount) are
            // right-aligned and use the price, qty or amount formatter keys. Text columns are
            // left-aligned with an empty formatter. sheet_no, produce_date and valid_date use
            // their own keys: sheetNo, date and outOfDate.
            var columns = new List<PrintGridColumnDTO>()
            {
               new PrintGridColumnDTO(){ temp_no = -1, field = "item_no", title = "货号", hidden = false, width =120, orderIndex = 0,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "item_subno", title = "自编码", hidden = false, width =103, orderIndex = 1,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "item_name", title = "品名", hidden = false, width =130, orderIndex = 2,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "item_size", title = "规格", hidden = false, width =60, orderIndex = 3,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "unit_no", title = "单位", hidden = false, width =43, orderIndex = 4,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width =80, orderIndex = 5,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "sheet_no", title = "单据编号", hidden = false, width =150, orderIndex = 6,  align = "left", halign = "center", formatter ="sheetNo", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "order_name", title = "经手人", hidden = false, width =80, orderIndex = 7,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "confirm_man", title = "审核人", hidden = false, width =80, orderIndex =7,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "reason", title = "原因", hidden = false, width =200, orderIndex = 8,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "valid_price", title = "单价", hidden = false, width =120, orderIndex = 9,  align = "right", halign = "center", formatter ="price", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "db_no", title = "出入方式", hidden = false, width =90, orderIndex = 10,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "real_qty", title = "报损数量", hidden = false, width =80, orderIndex = 11,  align = "right", halign = "center", formatter ="qty", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "sub_amt", title = "金额", hidden = false, width =120, orderIndex = 12,  align = "right", halign = "center", formatter ="amount", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "sale_price", title = "零售价", hidden = false, width =120, orderIndex = 13,  align = "right", halign = "center", formatter ="price", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "sale_amount", title = "零售金额", hidden = false, width =120, orderIndex = 14,  align = "right", halign = "center", formatter ="amount", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "memo", title = "备注", hidden = false, width =100, orderIndex = 15,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "item_barcode", title = "批次", hidden = false, width =103, orderIndex = 16,  align = "left", halign = "center", formatter ="", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "produce_date", title = "生产日期", hidden = false, width =103, orderIndex = 17,  align = "left", halign = "center", formatter ="date", sum = "0" },
               new PrintGridColumnDTO(){ temp_no = -1, field = "valid_date", title = "有效日期", hidden = false, width =103, orderIndex = 18,  align = "left", halign = "center", formatter ="outOfDate", sum = "0" }
            };
            // Returned exactly as built. Worked total: the twenty widths are
            // 120+103+130+60+43+80+150+80+80+200+120+90+80+120+120+120+100+103+103+103 = 2105, so
            // any added or widened column raises that sum directly.
            return columns;
        } 
    }
}
