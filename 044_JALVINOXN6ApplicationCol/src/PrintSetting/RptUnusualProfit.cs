/*
 * Builds the fixed default print layout for a per-item, per-branch sales grid. It shows quantity,
 * amount, cost, gross profit and profit rate, plus three supplier columns. Get creates a new list
 * of 12 new column objects per call, so callers may change the result freely. No state is kept
 * between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless implementation of IPrintSettings; all instances produce the same layout.
    /// </summary>
    public class RptUnusualProfit : IPrintSettings
    {
        /// <summary>
        /// Returns 12 entries with orderIndex 0 through 11. Entries 4–6 (supcust_no, sup_name,
        /// sale_way) have hidden set to true. All 12 widths total 1330; the nine shown by default
        /// total 1330 − (90+110+90) = 1040.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Text columns are left-aligned with no formatter. The five figures at indices 7–11
            // are right-aligned: so_qty uses "qty", the three money columns use "amount", and
            // avg_rate uses "percent". Every entry has a centered header, temp_no -1 and sum "0".
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // The three hidden supplier entries still carry widths and order positions, so
                    // turning one on places it between the branch columns and the sales figures.
                    temp_no = -1,field = "item_no",title = "货号",hidden = false,width = 110,orderIndex = 0,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "item_name",title = "品名",hidden = false,width = 150,orderIndex = 1,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "branch_no",title = "分店编号",hidden = false,width = 110,orderIndex = 2,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "branch_name",title = "分店名称",hidden = false,width = 150,orderIndex = 3,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "supcust_no",title = "供应商编码",hidden = true,width = 90,orderIndex = 4,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "sup_name",title = "供应商名称",hidden = true,width = 110,orderIndex = 5,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "sale_way",title = "供应商类型",hidden = true,width = 90,orderIndex = 6,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "so_qty",title = "销售数量",hidden = false,width = 90,orderIndex = 7,align = "right",
                    halign = "center",formatter = "qty",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "so_amt",title = "销售金额",hidden = false,width = 110,orderIndex = 8,align = "right",
                    halign = "center",formatter = "amount",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "avg_cost_amt",title = "销售成本",hidden = false,width = 110,orderIndex = 9,align = "right",
                    halign = "center",formatter = "amount",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "avg_profit_amt",title = "毛利",hidden = false,width = 110,orderIndex = 10,align = "right",
                    halign = "center",formatter = "amount",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "avg_rate",title = "毛利率",hidden = false,width = 90,orderIndex = 11,align = "right",
                    halign = "center",formatter = "percent",sum = "0"
                },
            };
            // Returned unsorted, so list order and orderIndex agree.
            return list;
        }
    }
}
