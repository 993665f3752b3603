/*
 * Defines the print columns for a sales-staff summary of cashier bills as twelve grid columns. The
 * field names, titles, widths, alignment and order are identical to the cashier summary layout, so
 * a change made to one layout does not carry over to the other. Get builds the list anew on each
 * call and keeps no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings so this report's columns can be requested through the same Get
    /// contract as the other layouts.
    /// </summary>
    public class RptCashierBillSaleManSum : IPrintSettings
    {
        /// <summary>
        /// Creates new column objects on every call, so the returned list belongs to the caller.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            var columns = new List<PrintGridColumnDTO>
        {
            new PrintGridColumnDTO(){
            // Each entry carries temp_no -1, hidden false, a centered header and sum "0".
            // orderIndex runs 0 to 11 in list order, so sorting by it keeps this sequence.
            temp_no= -1,
            field = "branch_clsno",
            title = "区域编码",
            hidden = false,
            width = 80,
             orderIndex=0,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
            new PrintGridColumnDTO(){
            temp_no= -1,
            field = "branch_clsname",
            title = "区域名称",
            hidden = false,
            width = 80,
             orderIndex=1,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
              new PrintGridColumnDTO(){
            temp_no= -1,
            field = "branch_no",
            title = "分店编码",
            hidden = false,
            width = 80,
             orderIndex=2,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
               new PrintGridColumnDTO(){
            temp_no= -1,
            field = "branch_name",
            title = "分店名称",
            hidden = false,
            width = 80,
             orderIndex=3,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
                new PrintGridColumnDTO(){
            temp_no= -1,
            field = "oper_id",
            title = "收银员编码",
            hidden = false,
            width = 80,
             orderIndex=4,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
                new PrintGridColumnDTO(){
            temp_no= -1,
            field = "oper_name",
            title = "收银员名称",
            hidden = false,
            width = 80,
             orderIndex=5,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
                 new PrintGridColumnDTO(){
            temp_no= -1,
            field = "sell_way",
            title = "销售方式",
            hidden = false,
            width = 150,
             orderIndex=6,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
             new PrintGridColumnDTO(){
            temp_no= -1,
            field = "pay_name",
            title = "收款方式",
            hidden = false,
            width = 150,
             orderIndex=7,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
              new PrintGridColumnDTO(){
            temp_no= -1,
            field = "real_amt",
            title = "金额",
            hidden = false,
            width = 90,
             orderIndex=8,
            align = "right",
            halign = "center",
            formatter = "amount",
            sum="0"
               },
           
            new PrintGridColumnDTO(){
            temp_no= -1,
            field = "rmb_amt",
            title = "折合人民币",
            hidden = false,
            width = 90,
             orderIndex=9,
            align = "right",
            halign = "center",
            formatter = "amount",
            sum="0"
               },
                 new PrintGridColumnDTO(){
            temp_no= -1,
            field = "sale_amt",
            title = "销售额",
            hidden = false,
            width = 90,
             orderIndex=10,
            align = "right",
            halign = "center",
            formatter = "amount",
            sum="0"
               },
                  new PrintGridColumnDTO(){
            temp_no= -1,
            field = "ret_amt",
            title = "退款额",
            hidden = false,
            width = 90,
             orderIndex=11,
            align = "right",
            halign = "center",
            formatter = "amount",
            sum="0"
               }
		};
            // Twelve columns are always returned, whatever the caller goes on to do with them.
            return columns;
        }
    }
}
