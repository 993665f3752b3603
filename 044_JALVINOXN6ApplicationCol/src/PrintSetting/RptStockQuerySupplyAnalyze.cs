/*
 * Defines the print columns for the supplier stock query summary. Supplier code and name are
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
    /// 供应商库存查询
    /// </summary>
    public class RptStockQuerySupplyAnalyze :IPrintSettings
    {
        #region RptStockQuerySupplyAnalyze
        /// <summary>
        /// Returns a newly allocated list of six visible columns on each call, each with temp_no -1
        /// and sum "0". The supplier columns here are keyed supply_no and supply_name. Other
        /// layouts use supcust_no and sup_name for their supplier fields.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> v_columns = new List<PrintGridColumnDTO>();
            // The two supplier text columns align left. The four figures align right: stock_qty is
            // formatted as qty and the others as amount. nottax_amt sits at orderIndex 40, not 5.
            v_columns = new List<PrintGridColumnDTO>(){  
                    new PrintGridColumnDTO() {temp_no=-1, field = "supply_no", title = "供应商编码",hidden=false   ,width = 100 ,orderIndex =0,align = "left",halign = "center",
                        formatter = ""  ,sum="0"},
                    new PrintGridColumnDTO() {temp_no=-1, field = "supply_name", title = "供应商名称",hidden=false   ,width = 120 ,orderIndex =1,align = "left",halign = "center",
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
