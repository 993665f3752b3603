/*
 * Builds the print column layout for an item-level sales summary, keyed by item_no and item_name
 * instead of a branch, brand or class. Get returns a new six-entry list per call and keeps nothing
 * between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 货品销售统计表 打印配置
    /// </summary>
    public class RptTransferProfitItem : IPrintSettings
    {
        /// <summary>
        /// 根据打印类别 基础数据 获取打印配置
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The quantity column uses the qty formatter and the three money columns use amount,
            // all right-aligned. orderIndex leaves 3 and 4 unused, and the money columns are
            // declared in the order 7, 5, 6 rather than by index.
            List<PrintGridColumnDTO> ls_column = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO(){ temp_no = -1, field="item_no", title="货号", hidden=false , width=80,orderIndex=0, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="item_name", title="品名", hidden=false , width=80,orderIndex=1, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="sale_qty", title="销售数量", hidden=false , width=80,orderIndex=2, align="right", halign="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="profit_amt", title="让利金额", hidden=false , width=86,orderIndex=7, align="right", halign="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="source_amt", title="原价金额", hidden=false , width=79,orderIndex=5, align="right", halign="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="sale_amt", title="销售金额", hidden=false , width=79,orderIndex=6, align="right", halign="center", formatter = "amount", sum = "0"},
                 
                };
            return ls_column;
        }
    }
}
