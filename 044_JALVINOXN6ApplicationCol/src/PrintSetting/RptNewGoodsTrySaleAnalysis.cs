/*
 * Supplies the printable column layout for a new-product trial-sale report, judging by its titles.
 * Get builds a fresh list of 21 PrintGridColumnDTO entries, with orderIndex running 0 through 20
 * in step with list position. The columns run from branch and item identity, through purchase and
 * retail price, actual sales and margin, to category, brand, supplier, operating mode and
 * trial-sale dates. Five non-empty formatters are used: "itemNo", "price", "qty", "amount" and
 * "percent". Text and date columns have an empty formatter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 新品试销分析
    /// </summary>
    public class RptNewGoodsTrySaleAnalysis : IPrintSettings
    {
        /// <summary>
        /// Takes no input and has no branches, so every call returns a newly built list of the same
        /// 21 columns, none hidden. Changes made by a caller stay in that caller's copy.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Alignment follows the kind of value. Six numeric columns are right-aligned: the two
            // prices, the sales quantity and amount, the margin amount and the margin rate. The
            // three date columns (build_date, startsale_date and endsale_date) are centred and
            // name no formatter. Everything else is left-aligned.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){
                    // All entries have temp_no -1, hidden false, halign "center" and sum "0". Both
                    // item_no and item_subno use the "itemNo" formatter, and price and sale_price
                    // use "price". avg_profit_per is the only column with "percent".
                    temp_no =-1,
                    field ="branch_no",
                    title ="分店编码",
                    hidden =false,
                    width =70,
                    orderIndex =0,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="branch_name",
                    title ="分店名称",
                    hidden =false,
                    width =120,
                    orderIndex =1,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="item_no",
                    title ="货号",
                    hidden =false,
                    width =110,
                    orderIndex = 2,
                    align ="left",
                    halign ="center",
                    formatter="itemNo",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="item_name",
                    title ="品名",
                    hidden =false,
                    width =130,
                    orderIndex =3,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="item_subno",
                    title ="自编码",
                    hidden =false,
                    width =110,
                    orderIndex =4,
                    align ="left",
                    halign ="center",
                    formatter="itemNo",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="unit_no",
                    title ="单位",
                    hidden =false,
                    width =60,
                    orderIndex =5,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="price",
                    title ="进价",
                    hidden =false,
                    width =80,
                    orderIndex =6,
                    align ="right",
                    halign ="center",
                    formatter="price",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="sale_price",
                    title ="零售价",
                    hidden =false,
                    width =80,
                    orderIndex =7,
                    align ="right",
                    halign ="center",
                    formatter="price",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="pos_so_qty",
                    title ="实际销售数量",
                    hidden =false,
                    width =120,
                    orderIndex =8,
                    align ="right",
                    halign ="center",
                    formatter="qty",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="pos_so_amt",
                    title ="实际销售金额",
                    hidden =false,
                    width =120,
                    orderIndex =9,
                    align ="right",
                    halign ="center",
                    formatter="amount",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="avg_profit_amt",
                    title ="实际销售毛利",
                    hidden =false,
                    width =120,
                    orderIndex =10,
                    align ="right",
                    halign ="center",
                    formatter="amount",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="avg_profit_per",
                    title ="毛利率",
                    hidden =false,
                    width =80,
                    orderIndex =11,
                    align ="right",
                    halign ="center",
                    formatter="percent",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="item_clsname",
                    title ="类别",
                    hidden =false,
                    width =80,
                    orderIndex =12,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="item_brandname",
                    title ="品牌",
                    hidden =false,
                    width =80,
                    orderIndex =13,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="supcust_no",
                    title ="供应商编码",
                    hidden =false,
                    width =120,
                    orderIndex =14,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="sup_name",
                    title ="供应商名称",
                    hidden =false,
                    width =120,
                    orderIndex =15,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="sale_wayname",
                    title ="经营方式",
                    hidden =false,
                    width =80,
                    orderIndex =16,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="build_date",
                    title ="引进日期",
                    hidden =false,
                    width =80,
                    orderIndex =17,
                    align ="center",
                    halign ="center",
                    formatter ="",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="oper_name",
                    title ="引进人",
                    hidden =false,
                    width =80,
                    orderIndex =18,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="startsale_date",
                    title ="试销开始日期",
                    hidden =false,
                    width =100,
                    orderIndex =19,
                    align ="center",
                    halign ="center",
                    formatter ="",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="endsale_date",
                    title ="试销结束日期",
                    hidden =false,
                    width =100,
                    orderIndex =20,
                    align ="center",
                    halign ="center",
                    formatter ="",
                    sum="0"
                  }


            };

            // The list is returned in the order written. Because orderIndex equals list position
            // for every entry here, sorting by it would leave the order unchanged. Inserting a
            // column means shifting each later orderIndex up by one to keep that match.
            return columns;
        }
    }
}
