/*
 * Defines the print columns for a supplier sales ranking broken down by branch: Get returns eleven
 * descriptors, led by branch_no and branch_name and followed by supplier and sales figures.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Unlike the supplier summary layouts, this one starts with branch columns and places
    /// sale_wayname and kb_sale_amt after the profit columns.
    /// </summary>
    public class RptSupplierSaleRankingBranch : IPrintSettings
    {
        /// <summary>
        /// Builds a new list per call. Nothing is cached, so callers may change the returned
        /// entries freely.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // List position and orderIndex do not line up here: sale_amt is the tenth entry but
            // carries orderIndex 5, and avg_cost_amt, last in the list, has orderIndex 6. Moving a
            // column therefore means checking both the list sequence and orderIndex. Widths are
            // uneven (79, 86, 90) and sum to 933.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO() {temp_no = -1,width=70,orderIndex=0,field = "branch_no",title = "门店编码",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=1,field = "branch_name",title = "门店名称",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=90,orderIndex=2,field = "supcust_no",title = "供应商",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=90,orderIndex=3,field = "sup_name",title = "供应商名称",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=80,orderIndex=4,field = "sale_qty",title = "销售数量",align="right",halign="center",formatter="qty",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=79,orderIndex=6,field = "avg_profitamt",title = "毛利",align="right",halign="center",formatter="amount",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=79,orderIndex=7,field = "avg_rate",title = "毛利率",align="right",halign="center",formatter="percent",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=90,orderIndex=8,field = "sale_wayname",title = "经营方式",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=90,orderIndex=9,field = "kb_sale_amt",title = "销售扣补金额",align="right",halign="center",formatter="amount",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=86,orderIndex=5,field = "sale_amt",title = "销售金额",align="right",halign="center",formatter="amount",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=79,orderIndex=6,field = "avg_cost_amt",title = "销售成本",align="right",halign="center",formatter="amount",hidden=false,sum="0"},

                };
            return columns;
        }
    }
}
