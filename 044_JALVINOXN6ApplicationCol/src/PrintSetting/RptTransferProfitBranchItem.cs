/*
 * Supplies the fixed print column layout for a sales report broken down by branch and item, with
 * discount amounts, as an IPrintSettings implementation. Get builds the whole column list in one
 * collection initializer and returns it. No state is kept between calls. Each call creates fresh
 * column objects, so a caller may change or reorder the returned list without affecting later
 * calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 部门销售统计表 打印配置
    /// </summary>
    public class RptTransferProfitBranchItem : IPrintSettings
    {
        /// <summary>
        /// 根据打印类别 基础数据 获取打印配置
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The list has ten columns, and the orderIndex values 0 through 9 each appear once.
            // List position differs from them: the class and brand columns (8, 9) sit before the
            // profit, source and sale amounts (7, 5, 6). Numeric columns are right-aligned and use
            // a qty or amount formatter. Text columns are left-aligned and have an empty
            // formatter.
            List<PrintGridColumnDTO> ls_column = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO(){ temp_no = -1, field="branch_no", title="分店编号", hidden=false , width=80,orderIndex=0, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="branch_name", title="分店名称", hidden=false , width=80,orderIndex=1, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="item_no", title="货号", hidden=false , width=80,orderIndex=2, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="item_name", title="品名", hidden=false , width=80,orderIndex=3, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="sale_qty", title="销售数量", hidden=false , width=80,orderIndex=4, align="right", halign="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="item_clsname", title="类别", hidden=false , width=80,orderIndex=8, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="item_brandname", title="品牌", hidden=false , width=90,orderIndex=9, align="left", halign="center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){ temp_no = -1, field="profit_amt", title="让利金额", hidden=false , width=86,orderIndex=7, align="right", halign="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="source_amt", title="原价金额", hidden=false , width=79,orderIndex=5, align="right", halign="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="sale_amt", title="销售金额", hidden=false , width=79,orderIndex=6, align="right", halign="center", formatter = "amount", sum = "0"},
                 
                };
            // The list is returned as built; nothing in this method sorts it by orderIndex.
            return ls_column;
        }
    }
}
