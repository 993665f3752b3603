/*
 * Gives the print-grid layout for a report of orders that have passed their validity date, one row
 * per order. Get creates twelve PrintGridColumnDTO entries, indexed 0 to 11 in list order, and
 * returns them in a new list. There is no input and no shared state.
 */
using System.Collections.Generic;
using Commons;

using JalviNo.eShop.FrameWorkLib;
using JalviNo.eShop.BusinessApp.Core;

using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings; it has no fields and defines only Get.
    /// </summary>
    public class RptExpiredOrderQuery : IPrintSettings
    {
        /// <summary>
        /// A new list is built on each call, so callers may alter the returned columns freely. The
        /// content is fixed and is never null or empty.
        /// </summary>
        public List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // The field strings mix lower case (sheet_no, supcust_no, branch_no, valid_date,
            // sheet_amt) and upper case (SUP_NAME, DATE_NUM, ORDER_MAN, OPER_ID, OPER_DATE,
            // ORDER_STATUS). Each is kept exactly as written, because changing its case changes
            // the field string the column carries.
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> lstTmpColObj = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>()
        {
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                // All twelve entries share temp_no -1, sum "0", hidden false and a centred header.
                // Only sheet_amt is right-aligned, with the "amount" key. The day count DATE_NUM
                // stays left-aligned with no formatter, while valid_date and OPER_DATE take
                // "date".
                temp_no=-1,  field="sheet_no", title="订单号", hidden=false,width=140, orderIndex=0, align="left", halign="center", formatter="sheetNo", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="supcust_no", title="客户编码", hidden=false,width=120, orderIndex=1, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="SUP_NAME", title="客户名称", hidden=false,width=90, orderIndex=2, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="branch_no", title="分店编码", hidden=false,width=90, orderIndex=3, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="branch_name", title="分店名称", hidden=false,width=100, orderIndex=4, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="valid_date", title="订单有效期", hidden=false,width=80, orderIndex=5, align="left", halign="center", formatter="date", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="DATE_NUM", title="过期(天)", hidden=false,width=80, orderIndex=6, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="ORDER_MAN", title="业务员", hidden=false,width=80, orderIndex=7, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="OPER_ID", title="操作员", hidden=false,width=80, orderIndex=8, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="OPER_DATE", title="操作日期", hidden=false,width=80, orderIndex=9, align="left", halign="center", formatter="date", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="ORDER_STATUS", title="订单状态", hidden=false,width=80, orderIndex=10, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="sheet_amt", title="订单金额", hidden=false,width=100, orderIndex=11, align="right", halign="center", formatter="amount", sum="0"
            }

        };
            // Returned as built, unsorted.
            return lstTmpColObj;
        }
    }
}
