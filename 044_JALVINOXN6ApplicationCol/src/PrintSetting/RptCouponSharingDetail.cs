/*
 * Supplies the print layout for a coupon cost-sharing detail report: ten columns covering the
 * document number, store, supplier, sales clerk, cashier, coupon type, and the amounts shared by
 * the supplier and by the store. Get builds the list on each call and keeps no state between
 * calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings, so this report's columns are obtained through the same Get method
    /// as the other print layouts.
    /// </summary>
    public class RptCouponSharingDetail : IPrintSettings
    {
        /// <summary>
        /// Every call returns a new list of new objects, so callers can adjust it freely.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The entries run document number, store code, store name, supplier code, supplier
            // name, sales clerk, cashier, coupon type, supplier share amount and store share
            // amount. Only the last two use the "amount" formatter. The document number is the
            // widest column at 150, and the widths add up to 1100 (150 + 100 + 130 + 100 + 130 +
            // 90 + 90 + 100 + 110 + 100).
            var columns = new List<PrintGridColumnDTO>
        {
            new PrintGridColumnDTO(){
            // All ten entries share temp_no -1, hidden false, a centered header and sum "0".
            temp_no= -1,
            field = "flow_no",
            title = "单号",
            hidden = false,
            width = 150,
             orderIndex=0,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
            new PrintGridColumnDTO(){
            temp_no= -1,
            field = "branch_no",
            title = "门店编号",
            hidden = false,
            width = 100,
             orderIndex=1,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
              new PrintGridColumnDTO(){
            temp_no= -1,
            field = "branch_name",
            title = "门店名称",
            hidden = false,
            width = 130,
             orderIndex=2,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
               new PrintGridColumnDTO(){
            temp_no= -1,
            field = "sup_no",
            title = "供应商编号",
            hidden = false,
            width = 100,
             orderIndex=3,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
                new PrintGridColumnDTO(){
            temp_no= -1,
            field = "sup_name",
            title = "供应商名称",
            hidden = false,
            width = 130,
             orderIndex=4,
            align = "left",
            halign = "center",
             formatter = "",
            sum="0"
               },
                new PrintGridColumnDTO(){
            temp_no= -1,
            field = "sale_man",
            title = "营业员",
            hidden = false,
            width = 90,
             orderIndex=5,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
                new PrintGridColumnDTO(){
            temp_no= -1,
            field = "cashier_man",
            title = "收银员",
            hidden = false,
            width = 90,
             orderIndex=6,
            align = "left",
            halign = "center",
            formatter = "",
            sum="0"
               },
                new PrintGridColumnDTO(){
            temp_no= -1,
            field = "cert_type",
            title = "优惠券类型",
            hidden = false,
            width = 100,
             orderIndex=6,
            align = "right",
            halign = "center",
            formatter = "",
            sum="0"
               },
                new PrintGridColumnDTO(){
            temp_no= -1,
            field = "sup_share_amt",
            title = "供应商分摊金额",
            hidden = false,
            width = 110,
             orderIndex=6,
            align = "left",
            halign = "center",
            formatter = "amount",
            sum="0"
               },
                new PrintGridColumnDTO(){
            temp_no= -1,
            field = "branch_share_amt",
            title = "门店分摊金额",
            hidden = false,
            width = 100,
             orderIndex=6,
            align = "right",
            halign = "center",
            formatter = "amount",
            sum="0"
               }
		};
            // The list always has ten entries.
            return columns;
        }
    }
}
