/*
 * Defines the print-grid columns for a sheet-level query in which each row pairs a shipping
 * branch's sheet with the receiving branch's voucher. Get builds a new list of twenty
 * PrintGridColumnDTO entries on every call and returns it unchanged. The class keeps no state and
 * takes no input, so the layout is fixed in this source. The columns run from the two branches,
 * through the sheet numbers and statuses, to the paired outbound and inbound totals, taxes,
 * approval dates and memos.
 */
using System.Collections.Generic;
using Commons;

using JalviNo.eShop.FrameWorkLib;
using JalviNo.eShop.BusinessApp.Core;

using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with no fields; Get is the only member it defines.
    /// </summary>
    public class RptDirectDeliveryQuerySheetHori : IPrintSettings
    {
        /// <summary>
        /// Returns a freshly constructed list each time, so callers can rearrange or hide columns
        /// in the result without affecting later calls. The contents are identical on every call
        /// and contain no null entries.
        /// </summary>
        public List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // Unlike the trace layout, sheet_no is not the first column here. The four branch code
            // and name columns lead. sheet_no (the shipping sheet) and voucher_no (the receiving
            // sheet) follow at orderIndex 4 and 5, both with the "sheetNo" key and width 150.
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> lstTmpColObj = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>()
        {
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                // All twenty entries share temp_no -1, sum "0", a centred header and hidden false,
                // and orderIndex runs 0 to 19 in list order. The two status columns, order_status
                // and approve_flag, are centred with no formatter key. Quantities and amounts come
                // in pairs for the outbound (mo_) and inbound (mi_) sides, each with a
                // tax-exclusive amount. The _fh and _sh suffixes, going by their titles, mark the
                // shipping and receiving versions of tax, approval date and memo.
                temp_no=-1,  field="branch_no", title="发货分店编码", hidden=false,width=80, orderIndex=0, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="branch_name", title="发货分店名称", hidden=false,width=120, orderIndex=1, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="d_branch_no", title="收货分店编码", hidden=false,width=80, orderIndex=2, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="d_branch_name", title="收货分店名称", hidden=false,width=120, orderIndex=3, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="sheet_no", title="发货单号", hidden=false,width=150, orderIndex=4, align="left", halign="center", formatter="sheetNo", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="voucher_no", title="收货单号", hidden=false,width=150, orderIndex=5, align="left", halign="center", formatter="sheetNo", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="order_status", title="单据状态", hidden=false,width=80, orderIndex=6, align="center", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="approve_flag", title="审核状态", hidden=false,width=80, orderIndex=7, align="center", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="mo_qty", title="调出数量", hidden=false,width=90, orderIndex=8, align="right", halign="center", formatter="qty", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="mo_amt", title="调出金额", hidden=false,width=90, orderIndex=9, align="right", halign="center", formatter="amount", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="notax_mo_amt", title="不含税调出金额", hidden=false,width=90, orderIndex=10, align="right", halign="center", formatter="amount", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="mi_qty", title="调入数量", hidden=false,width=90, orderIndex=11, align="right", halign="center", formatter="qty", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="mi_amt", title="调入金额", hidden=false,width=90, orderIndex=12, align="right", halign="center", formatter="amount", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="notax_mi_amt", title="不含税调入金额", hidden=false,width=90, orderIndex=13, align="right", halign="center", formatter="amount", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="tax_amt_fh", title="发货税额", hidden=false,width=90, orderIndex=14, align="right", halign="center", formatter="amount", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="tax_amt_sh", title="收货税额", hidden=false,width=90, orderIndex=15, align="right", halign="center", formatter="amount", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="work_date_fh", title="发货审核日期", hidden=false,width=110, orderIndex=16, align="center", halign="center", formatter="date", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="work_date_sh", title="收货审核日期", hidden=false,width=110, orderIndex=17, align="center", halign="center", formatter="date", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="memo_fh", title="发货备注", hidden=false,width=80, orderIndex=18, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="memo_sh", title="收货备注", hidden=false,width=80, orderIndex=19, align="left", halign="center", formatter="", sum="0"
            }

        };
            // Returned without sorting, so list position and orderIndex agree only because the
            // entries were written in that order.
            return lstTmpColObj;
        }
    }
}
