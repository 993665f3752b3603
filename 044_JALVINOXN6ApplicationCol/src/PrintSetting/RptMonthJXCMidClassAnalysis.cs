/*
 * Supplies the printable column layout for a mid-category report, which from its field names
 * covers stock movement per region, branch and item category over a month. Get builds a fresh list
 * of 35 PrintGridColumnDTO entries in the order written and returns it, with nothing cached or
 * shared between calls. The first six entries are text identifiers: left-aligned, with an empty
 * formatter. The other 29 are numeric: right-aligned, with either the "qty" or the "amount"
 * formatter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 中类销售分析
    /// </summary>
	public class RptMonthJXCMidClassAnalysis : IPrintSettings
    {
        /// <summary>
        /// Implements IPrintSettings.Get by building a new list on every call. A caller that
        /// reorders, hides or resizes entries in the result changes only its own copy, and the next
        /// call starts again from these defaults. The method takes no parameters and has no
        /// branches, so every call gives the same 35 columns, none of them hidden.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Entries sit in the list in the order written, and orderIndex is a separate number
            // set on each entry. The two part ways after the category columns. The seventh entry,
            // init_qty, is at list position 6 but carries orderIndex 13. From there the indexes
            // climb by one up to 41 for kb_sale_amt, so no entry uses the values 6 through 12.
            // When inserting a column, its list position and its orderIndex have to be chosen
            // separately.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){
                    // Every entry here has temp_no -1, hidden false, halign "center" and sum "0";
                    // only field, title, width, orderIndex, align and formatter differ. Widths are
                    // 80, except item_clsname at 90 and the two nottax columns at 100. The
                    // formatter follows the field suffix. Each _qty field uses "qty". The _amt and
                    // _amt2 fields, and the cost, profit and nottax amounts, use "amount".
                    temp_no =-1,
                    field ="branch_clsno",
                    title ="区域编码",
                    hidden =false,
                    width =80,
                    orderIndex =0,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    sum="0"
                 },
                 new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="branch_clsname",
                    title ="区域名称",
                    hidden =false,
                    width =80,
                    orderIndex =1,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="branch_no",
                    title ="分店编号",
                    hidden =false,
                    width =80,
                    orderIndex =2,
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
                    width =80,
                    orderIndex =3,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="item_clsno",
                    title ="类别编码",
                    hidden =false,
                    width =80,
                    orderIndex =4,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="item_clsname",
                    title ="类别名称",
                    hidden =false,
                    width =90,
                    orderIndex =5,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="init_qty",
                    title ="期初数量",
                    hidden =false,
                    width =80,
                    orderIndex =13,
                    align ="right",
                    halign ="center",
                    formatter ="qty",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="init_amt",
                    title ="期初成本金额",
                    hidden =false,
                    width =80,
                    orderIndex =14,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="init_amt2",
                    title ="期初售价金额",
                    hidden =false,
                    width =80,
                    orderIndex =15,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="pi_qty",
                    title ="采购数量",
                    hidden =false,
                    width =80,
                    orderIndex =16,
                    align ="right",
                    halign ="center",
                    formatter ="qty",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="pi_amt",
                    title ="采购金额",
                    hidden =false,
                    width =80,
                    orderIndex =17,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="so_qty",
                    title ="批发数量",
                    hidden =false,
                    width =80,
                    orderIndex =18,
                    align ="right",
                    halign ="center",
                    formatter ="qty",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="so_amt",
                    title ="批发金额",
                    hidden =false,
                    width =80,
                    orderIndex =19,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="pos_qty",
                    title ="pos数量",
                    hidden =false,
                    width =80,
                    orderIndex =20,
                    align ="right",
                    halign ="center",
                    formatter ="qty",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="pos_amt",
                    title ="pos金额",
                    hidden =false,
                    width =80,
                    orderIndex =21,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="avg_cost_amt",
                    title ="销售成本",
                    hidden =false,
                    width =80,
                    orderIndex =22,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="avg_cost_amt_notax",
                    title ="不含税销售成本",
                    hidden =false,
                    width =80,
                    orderIndex =23,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="mi_qty",
                    title ="调入数量",
                    hidden =false,
                    width =80,
                    orderIndex =24,
                    align ="right",
                    halign ="center",
                    formatter ="qty",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="mi_amt",
                    title ="调入金额",
                    hidden =false,
                    width =80,
                    orderIndex =25,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="mo_qty",
                    title ="调出数量",
                    hidden =false,
                    width =80,
                    orderIndex =26,
                    align ="right",
                    halign ="center",
                    formatter ="qty",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="mo_amt",
                    title ="调出金额",
                    hidden =false,
                    width =80,
                    orderIndex =27,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="oo_qty",
                    title ="其它数量",
                    hidden =false,
                    width =80,
                    orderIndex =28,
                    align ="right",
                    halign ="center",
                    formatter ="qty",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="oo_amt",
                    title ="其它金额",
                    hidden =false,
                    width =80,
                    orderIndex =29,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="settle_qty",
                    title ="结存数量",
                    hidden =false,
                    width =80,
                    orderIndex =30,
                    align ="right",
                    halign ="center",
                    formatter ="qty",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="settle_amt",
                    title ="结存成本金额",
                    hidden =false,
                    width =80,
                    orderIndex =31,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="settle_amt2",
                    title ="结存售价金额",
                    hidden =false,
                    width =80,
                    orderIndex =32,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="cost_change_amt",
                    title ="成本调整金额",
                    hidden =false,
                    width =80,
                    orderIndex =33,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="avg_profit_amt",
                    title ="销售毛利",
                    hidden =false,
                    width =80,
                    orderIndex =34,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="nottax_amt_init",
                    title ="不含税期初金额",
                    hidden =false,
                    width =100,
                    orderIndex =35,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="nottax_amt",
                    title ="不含税结存金额",
                    hidden =false,
                    width =100,
                    orderIndex =36,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="mo_cost_amt",
                    title ="调出成本金额",
                    hidden =false,
                    width =80,
                    orderIndex =37,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="mi_cost_amt",
                    title ="调入成本金额",
                    hidden =false,
                    width =80,
                    orderIndex =38,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="oo_cost_amt",
                    title ="其他成本金额",
                    hidden =false,
                    width =80,
                    orderIndex =39,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="diff_cost_amt",
                    title ="成本差异金额",
                    hidden =false,
                    width =80,
                    orderIndex =40,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="kb_sale_amt",
                    title ="销售扣补金额",
                    hidden =false,
                    width =80,
                    orderIndex =41,
                    align ="right",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                }
            };

            // The list goes back in the order written, and this method does not sort it by
            // orderIndex. Here orderIndex rises with every entry (0 to 5, then 13 to 41), so
            // sorting by it would move no column.
            return columns;
        }
    }
}
