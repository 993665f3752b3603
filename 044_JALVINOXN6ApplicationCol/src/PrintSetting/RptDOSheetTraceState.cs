/*
 * Supplies a fixed column layout for a printed grid that traces transfer-out sheets against the
 * sheets that received them. Get builds and returns a new list of seventeen PrintGridColumnDTO
 * entries. Each entry fixes one data field's title, width, alignment, formatter key and
 * visibility. Nothing is read from input or shared between calls, so the layout changes only when
 * the entries here are edited.
 */
using System.Collections.Generic;
using Commons;

using JalviNo.eShop.FrameWorkLib;
using JalviNo.eShop.BusinessApp.Core;

using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings so this layout can be handled through that interface alongside the
    /// other print-setting classes. It holds no fields, so instances carry no state.
    /// </summary>
    public class RptDOSheetTraceState : IPrintSettings
    {
        /// <summary>
        /// Each call allocates a new list and new DTO objects. A caller that edits titles, widths
        /// or the hidden flag on the returned columns therefore does not alter what the next call
        /// returns. The output is the same on every call and contains no null entries.
        /// </summary>
        public List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // The outbound side comes first: sheet number, sending branch, receiving branch,
            // outbound approval date and approver, then outbound quantity and amount. After it
            // come the receiving quantity and amount, the transfer-out status, the receiving sheet
            // number and approval date, and last the two memo columns.
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> lstTmpColObj = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>()
        {
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                // All seventeen entries set temp_no to -1, sum to the string "0" and halign to
                // "center", and orderIndex counts 0 to 16 in list order. Text aligns left, dates
                // are centred with the "date" key, and quantities and amounts align right with
                // "qty" or "amount". Both sheet-number fields use "sheetNo". Only do_memo and
                // di_memo set hidden to true, so the two memo columns are defined but start out
                // hidden.
                temp_no=-1,  field="sheet_no", title="单号", hidden=false,width=150, orderIndex=0, align="left", halign="center", formatter="sheetNo", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="branch_no", title="发货分店编码", hidden=false,width=80, orderIndex=1, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="branch_name", title="发货分店名称", hidden=false,width=120, orderIndex=2, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="d_branch_no", title="收货分店编码", hidden=false,width=80, orderIndex=3, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="d_branch_name", title="收货分店名称", hidden=false,width=120, orderIndex=4, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="work_date", title="出库审核日期", hidden=false,width=110, orderIndex=5, align="center", halign="center", formatter="date", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="confirm_man", title="出库审核人", hidden=false,width=110, orderIndex=6, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="confirm_manname", title="出库审核人姓名", hidden=false,width=110, orderIndex=7, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="real_qty_total", title="出库数量", hidden=false,width=100, orderIndex=8, align="right", halign="center", formatter="qty", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="sheet_amt", title="出库单据金额", hidden=false,width=100, orderIndex=9, align="right", halign="center", formatter="amount", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="real_qty_di_total", title="收货数量", hidden=false,width=90, orderIndex=10, align="right", halign="center", formatter="qty", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="di_sheet_amt", title="收货金额", hidden=false,width=90, orderIndex=11, align="right", halign="center", formatter="amount", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="order_status", title="调出单状态", hidden=false,width=80, orderIndex=12, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="di_sheet_no", title="收货单号", hidden=false,width=150, orderIndex=13, align="left", halign="center", formatter="sheetNo", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="di_work_date", title="收货审核日期", hidden=false,width=110, orderIndex=14, align="center", halign="center", formatter="date", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="do_memo", title="出库单备注", hidden=true,width=110, orderIndex=15, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="di_memo", title="入库单备注", hidden=true,width=110, orderIndex=16, align="left", halign="center", formatter="", sum="0"
            }

        };
            // The list is returned as built, with no sorting or filtering applied here.
            return lstTmpColObj;
        }
    }
}
