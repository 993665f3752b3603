/*
 * Supplies the printable column layout for the monthly business overview without a branch
 * breakdown. Get builds a fresh list of 18 PrintGridColumnDTO entries. They match the entries of
 * RptMonthOnMonthBasisBranch field for field, apart from the leading branch_no and branch_name
 * pair. Each of the nine measures uses the "amount" formatter and is followed by its "basis"
 * companion using "rate". Every column is left-aligned.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 月经营概览不含
    /// </summary>
    public class RptMonthOnMonthBasisNoBranch : IPrintSettings
    {
        /// <summary>
        /// Takes no inputs and has no branches, so each call builds and returns a new list of the
        /// same 18 visible columns. Callers may change the entries they receive without affecting
        /// the next call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // With no branch columns ahead of them, the entries begin at orderIndex 2 rather than
            // 0. Each field carries the same orderIndex, width, title and formatter it has in
            // RptMonthOnMonthBasisBranch. A change to one of these shared entries has to be
            // repeated in that class for the two layouts to stay alike.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>()
            {
                  new PrintGridColumnDTO(){
                    // All entries have temp_no -1, hidden false, halign "center" and sum "0".
                    // Widths are 80, 100 or 120, and 120 appears only on the two vipgift
                    // companions, vipgift_numsbasis and vipgift_amountbasis.
                    temp_no =-1,
                    field ="new_vips",
                    title ="新会员数",
                    hidden =false,
                    width =80,
                    orderIndex =2,
                    align ="left",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="new_vipsbasis",
                    title ="新会员数环比",
                    hidden =false,
                    width =100,
                    orderIndex =3,
                    align ="left",
                    halign ="center",
                    formatter ="rate",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="gift_sums",
                    title ="券发放总数",
                    hidden =false,
                    width =80,
                    orderIndex =4,
                    align ="left",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="gift_sumsbasis",
                    title ="券发放总数环比",
                    hidden =false,
                    width =100,
                    orderIndex =5,
                    align ="left",
                    halign ="center",
                    formatter ="rate",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="sendgift_amount",
                    title ="券发放总金额",
                    hidden =false,
                    width =100,
                    orderIndex =6,
                    align ="left",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="sendgift_amountbasis",
                    title ="券发放总金额环比",
                    hidden =false,
                    width =100,
                    orderIndex =7,
                    align ="left",
                    halign ="center",
                    formatter ="rate",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="gift_nums",
                    title ="券使用数量",
                    hidden =false,
                    width =80,
                    orderIndex =8,
                    align ="left",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="gift_numsbasis",
                    title ="券使用数量环比",
                    hidden =false,
                    width =100,
                    orderIndex =9,
                    align ="left",
                    halign ="center",
                    formatter ="rate",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="gift_amount",
                    title ="券使用金额",
                    hidden =false,
                    width =80,
                    orderIndex =10,
                    align ="left",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="gift_amountbasis",
                    title ="券使用金额环比",
                    hidden =false,
                    width =100,
                    orderIndex =11,
                    align ="left",
                    halign ="center",
                    formatter ="rate",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="vipgift_nums",
                    title ="会员券使用数量",
                    hidden =false,
                    width =100,
                    orderIndex =10,
                    align ="left",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="vipgift_numsbasis",
                    title ="会员券使用数量环比",
                    hidden =false,
                    width =120,
                    orderIndex =12,
                    align ="left",
                    halign ="center",
                    formatter ="rate",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="vipgift_amount",
                    title ="会员券使用金额",
                    hidden =false,
                    width =100,
                    orderIndex =14,
                    align ="left",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="vipgift_amountbasis",
                    title ="会员券使用金额环比",
                    hidden =false,
                    width =120,
                    orderIndex =15,
                    align ="left",
                    halign ="center",
                    formatter ="rate",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="month_amount",
                    title ="月销售额",
                    hidden =false,
                    width =80,
                    orderIndex =16,
                    align ="left",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="month_amountbasis",
                    title ="月销售额环比",
                    hidden =false,
                    width =100,
                    orderIndex =17,
                    align ="left",
                    halign ="center",
                    formatter ="rate",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="sale_amount",
                    title ="实际销售额",
                    hidden =false,
                    width =80,
                    orderIndex =18,
                    align ="left",
                    halign ="center",
                    formatter ="amount",
                    sum="0"
                  },
                  new PrintGridColumnDTO(){
                    temp_no =-1,
                    field ="sale_amountbasis",
                    title ="实际销售额环比",
                    hidden =false,
                    width =100,
                    orderIndex =19,
                    align ="left",
                    halign ="center",
                    formatter ="rate",
                    sum="0"
                  }
            };

            // The list goes back in the order written, and nothing here sorts it by orderIndex.
            return columns;
        }
    }
}
