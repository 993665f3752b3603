/*
 * Builds the print column layout for a brand-level sales summary. Get returns a new list of six
 * column definitions on every call and holds no state. The brand key and name columns are followed
 * by the same quantity and amount columns used by the item, class and branch-item layouts.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 品牌销售统计表 打印配置
    /// </summary>
    public class RptTransferProfitBrand : IPrintSettings
    {
        /// <summary>
        /// 根据打印类别 基础数据 获取打印配置
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0, 1, 2, then 7, 5, 6, so 3 and 4 are unused. profit_amt is listed
            // before source_amt and sale_amt even though its index is higher.
            List<PrintGridColumnDTO> ls_column = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO(){ temp_no = -1, field="item_brand", title="品牌编号", hidden=false , width=80,orderIndex=0, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="item_brandname", title="品牌名称", hidden=false , width=80,orderIndex=1, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="sale_qty", title="销售数量", hidden=false , width=80,orderIndex=2, align="right", halign="center", formatter = "qty", sum = "0"},
                     new PrintGridColumnDTO(){ temp_no = -1, field="profit_amt", title="让利金额", hidden=false , width=86,orderIndex=7, align="right", halign="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="source_amt", title="原价金额", hidden=false , width=79,orderIndex=5, align="right", halign="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="sale_amt", title="销售金额", hidden=false , width=79,orderIndex=6, align="right", halign="center", formatter = "amount", sum = "0"},
                 
                };
            return ls_column;
        }
    }
}
