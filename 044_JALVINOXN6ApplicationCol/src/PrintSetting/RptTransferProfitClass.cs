/*
 * Builds the print column layout for a category-level sales summary. Get creates and returns a
 * fresh six-entry list each time and shares no state. Apart from the key columns item_clsno and
 * item_clsname, the entries match the brand layout field for field, including widths and
 * formatters.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 类别销售统计表 打印配置
    /// </summary>
    public class RptTransferProfitClass : IPrintSettings
    {
        /// <summary>
        /// 根据打印类别 基础数据 获取打印配置
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // As in the brand layout, orderIndex jumps from 2 to 5, and the list places profit_amt
            // (7) ahead of source_amt (5) and sale_amt (6).
            List<PrintGridColumnDTO> ls_column = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO(){ temp_no = -1, field="item_clsno", title="类别编号", hidden=false , width=80,orderIndex=0, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="item_clsname", title="类别名称", hidden=false , width=80,orderIndex=1, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="sale_qty", title="销售数量", hidden=false , width=80,orderIndex=2, align="right", halign="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="profit_amt", title="让利金额", hidden=false , width=86,orderIndex=7, align="right", halign="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="source_amt", title="原价金额", hidden=false , width=79,orderIndex=5, align="right", halign="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="sale_amt", title="销售金额", hidden=false , width=79,orderIndex=6, align="right", halign="center", formatter = "amount", sum = "0"},
                 
                };
            // Callers receive this list directly, in declaration order.
            return ls_column;
        }
    }
}
