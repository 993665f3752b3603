/*
 * Provides the default print-grid column layout for the direct-delivery query summarised by sheet.
 * Get builds twenty-one new column descriptors per call and keeps no state. It has branch columns
 * but no item columns. In their place it lists each sheet's number, referenced voucher, status
 * flags, transfer figures, retail amounts, gift quantities, approval date and memo.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 直配单查询--按单据汇总
    /// </summary>
    public class RptDirectDeliveryQuerySheet : IPrintSettings
    {
        /// <summary>
        /// Takes no input and returns the same twenty-one columns on every call, never null or
        /// empty.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Each column has temp_no -1, hidden false, centred headers and sum "0". This is the
            // only layout here that uses the "sheetNo" formatter, on sheet_no and voucher_no at
            // width 150, and the "date" formatter, on work_date. order_status, approve_flag and
            // work_date are the only centred cells, and the two flags have no formatter.
            // Quantities are right-aligned with "qty" and money with "amount". orderIndex runs 0
            // to 12 in list order, then 14 to 21 from notax_mi_amt on, so no column carries 13 and
            // memo, the last entry, carries 21.
            List<PrintGridColumnDTO> l = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1,field="branch_no",title="发货分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="branch_name",title="发货分店名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="d_branch_no",title="收货分店编码",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="d_branch_name",title="收货分店名称",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="sheet_no",title="单号",hidden=false,width=150,orderIndex=4,align="left",halign="center",formatter="sheetNo",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="voucher_no",title="引用单据",hidden=false,width=150,orderIndex=5,align="left",halign="center",formatter="sheetNo",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="order_status",title="单据状态",hidden=false,width=80,orderIndex=6,align="center",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="approve_flag",title="审核状态",hidden=false,width=80,orderIndex=7,align="center",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mo_qty",title="调出数量",hidden=false,width=90,orderIndex=8,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mo_amt",title="调出金额",hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="notax_mo_amt",title="不含税调出金额",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mi_qty",title="调入数量",hidden=false,width=90,orderIndex=11,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mi_amt",title="调入金额",hidden=false,width=90,orderIndex=12,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="notax_mi_amt",title="不含税调入金额",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="tax_amt",title="税额",hidden=false,width=90,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="di_sale_money",title="调入零售金额",hidden=false,width=90,orderIndex=16,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="do_sale_money",title="调出零售金额",hidden=false,width=90,orderIndex=17,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="send_qty_in",title="调入赠送数量",hidden=false,width=90,orderIndex=18,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="send_qty_out",title="调出赠送数量",hidden=false,width=90,orderIndex=19,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="work_date",title="审核日期",hidden=false,width=110,orderIndex=20,align="center",halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="memo",title="备注",hidden=false,width=80,orderIndex=21,align="left",halign="center",formatter="",sum="0"},
            };
            // Returned unsorted; the entries are already in ascending orderIndex, so sorting by it
            // would not change their sequence.
            return l;
        }
    }
}
