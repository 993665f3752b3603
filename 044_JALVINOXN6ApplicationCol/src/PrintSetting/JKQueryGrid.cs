/*
 * Provides the column set for a sheet query grid: sheet number, approval state, store name, sheet
 * amount, operator id and name, operation date, approver name and a hidden memo. Get returns nine
 * newly built PrintGridColumnDTO entries through IPrintSettings and keeps no state between calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
   /// <summary>
   /// Declares no fields or constructor, and its only member is Get, so every instance returns the
   /// same layout.
   /// </summary>
   public  class JKQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Takes no arguments, so every call yields an equal list of nine new objects, in the order
        /// written below.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Eight columns are visible and memo is hidden. Visible widths come to 120 + 65 + 70 +
            // 90 + 58 + 88 + 107 + 58 = 656, rising to 756 if memo's 100 is shown. Three
            // formatters are named: "approved" on approved, "amount" on sheet_amt and "date" on
            // oper_date. The other six are empty strings.
            var list = new List<PrintGridColumnDTO>
                {
                           new PrintGridColumnDTO()
                            {
                                // sheet_amt is the only right-aligned column. approved and
                                // oper_date centre their cells, and the rest align left. All
                                // headers are centred, and every entry carries temp_no -1 and sum
                                // "0". The operator is split over oper_id and oper_name, while the
                                // approver appears only as confirm_manName. The store appears only
                                // as branch_name, with no code column. Entries share the same nine
                                // properties, so a new column is a copied block with field, title,
                                // width and alignment changed.
                                temp_no=-1,
                                  field="sheet_no",
                                  title="单号",
                                  hidden=false,
                                  width=120,
                                  orderIndex=0,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum="0"
                            },
                            new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="approved",
                                  title="审核状态",
                                  hidden=false,
                                  width=65,
                                  orderIndex=1,
                                  align="center",
                                  halign="center",
                                  formatter="approved",
                                  sum="0"
                            },
                      new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="branch_name",
                                  title="门店名称",
                                  hidden=false,
                                  width=70,
                                  orderIndex=2,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum="0"
                            },
                     
                
                      new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="sheet_amt",
                                  title="单据金额",
                                  hidden=false,
                                  width=90,
                                  orderIndex=4,
                                  align="right",
                                  halign="center",
                                  formatter="amount",
                                  sum="0"
                            },
                       new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="oper_id",
                                  title="操作员",
                                  hidden=false,
                                  width=58,
                                  orderIndex=5,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum="0"
                            },
                      new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="oper_name",
                                  title="操作员名称",
                                  hidden=false,
                                  width=88,
                                  orderIndex=5,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum="0"
                            },
                 
                      
                        new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="oper_date",
                                  title="操作日期",
                                  hidden=false,
                                  width=107,
                                  orderIndex=6,
                                  align="center",
                                  halign="center",
                                  formatter="date",
                                  sum="0"
                            },
                       new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="confirm_manName",
                                  title="审核人",
                                  hidden=false,
                                  width=58,
                                  orderIndex=7,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum="0"
                            },
                       new PrintGridColumnDTO()
                            {
                                temp_no=-1,
                                  field="memo",
                                  title="备注",
                                  hidden=true,
                                  width=100,
                                  orderIndex=8,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum="0"
                            },
                      
                };

            // Returns the list as built, with entries in declaration order. Each caller gets its
            // own copy, so changes to one result never show up in another.
            return list;
        }
    }
}
