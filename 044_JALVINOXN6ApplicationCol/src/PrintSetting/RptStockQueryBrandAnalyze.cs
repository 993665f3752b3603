/*
 * Defines the print columns for the brand stock query summary. The layout has brand code and name,
 * followed by cost price, stock quantity, stock amount and tax-exclusive stock amount.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Data.SqlClient;
using Newtonsoft;
using Newtonsoft.Json;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 品牌库存查询
    /// </summary>
    public class RptStockQueryBrandAnalyze :IPrintSettings
    {
        #region RptStockQueryBrandAnalyze
        /// <summary>
        /// Each call returns a newly built list of six visible columns, each with temp_no -1 and
        /// sum "0". Brand code and name align left. The four numeric columns align right, with
        /// stock_qty formatted as qty and the rest as amount.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> v_columns = new List<PrintGridColumnDTO>();
            // The numeric columns match the branch and supplier summaries field for field. Only
            // the first two grouping columns differ. nottax_amt takes orderIndex 40, which leaves
            // a gap after index 4.
            v_columns = new List<PrintGridColumnDTO>(){  
                    new PrintGridColumnDTO() {temp_no=-1, field = "item_brand", title = "品牌编码",hidden=false   ,width = 80 ,orderIndex =0,align = "left",halign = "center",
                        formatter = ""  ,sum="0"},
                    new PrintGridColumnDTO() {temp_no=-1, field = "item_brandname", title = "品牌名称",hidden=false   ,width = 120 ,orderIndex =1,align = "left",halign = "center",
                        formatter = "" ,sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "cost_price", title = "成本价",hidden=false   ,width = 100 ,orderIndex =2,align = "right",halign = "center",
                        formatter = "amount",sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "stock_qty", title = "库存数量",hidden=false   ,width = 120 ,orderIndex =3,align = "right",halign = "center",
                        formatter = "qty",sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "stock_amt", title = "库存金额",hidden=false   ,width = 150 ,orderIndex =4,align = "right",halign = "center",
                        formatter = "amount",sum="0" },
                    new PrintGridColumnDTO() {temp_no=-1, field = "nottax_amt", title = "不含税库存金额",hidden=false   ,width = 150 ,orderIndex =40,align = "right",halign = "center",
                        formatter = "amount" ,sum="0"}
                };
            return v_columns;
        }
        #endregion
    }
}
