/*
 * Defines the print columns for the branch stock query summary. The layout has branch code and
 * name, followed by cost price, stock quantity, stock amount and tax-exclusive stock amount.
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
    /// 分店库存查询
    /// </summary>
    public class RptStockQueryBranchAnalyze :IPrintSettings
    {
        #region RptStockQueryBranchAnalyze
        /// <summary>
        /// Builds a new six-column list on every call. All columns are visible and carry temp_no -1
        /// and sum "0". Text columns align left, and numeric columns align right with a qty or
        /// amount formatter.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> v_columns = new List<PrintGridColumnDTO>();
            // orderIndex runs 0–4, then jumps to 40 for nottax_amt, leaving 5–39 unused.
            // cost_price uses the amount formatter rather than a price one.
            v_columns = new List<PrintGridColumnDTO>(){  
                    new PrintGridColumnDTO() {temp_no=-1, field = "branch_no", title = "分店编码",hidden=false   ,width = 80 ,orderIndex =0,align = "left",halign = "center",
                        formatter = ""  ,sum="0"},
                    new PrintGridColumnDTO() {temp_no=-1, field = "branch_name", title = "分店名称",hidden=false   ,width = 120 ,orderIndex =1,align = "left",halign = "center",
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
