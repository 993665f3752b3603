/*
 * Holds the default print columns for a purchase-order validity listing. It covers order number,
 * branch, creation date, valid-until date, days overdue, order status, salesman, operator and
 * supplier. Get builds the columns from literals on each call and keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation with no fields.
    /// </summary>
    public class PurValide : IPrintSettings
    {
        /// <summary>
        /// Eleven visible columns with orderIndex 0 to 10 in list order. sheet_no is the only
        /// column using the "sheetNo" formatter, and oper_date and valid_date both use "date".
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Alignment falls into three groups: sheet_no and the two branch columns are left, the
            // two date columns are centre, and cha_date through sup_name are right.
            List<PrintGridColumnDTO> prints = new List<PrintGridColumnDTO>() {
             new PrintGridColumnDTO{temp_no=-1,field="sheet_no",title="订单号",hidden=false,width=150, orderIndex=0,align="left",halign="center",formatter="sheetNo",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="分店编号",hidden=false,width=90, orderIndex=1,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=109, orderIndex=2,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="oper_date",title="制单日期",hidden=false,width=120, orderIndex=3,align="center",halign="center",formatter="date",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="valid_date",title="有效期",hidden=false,width=120, orderIndex=4,align="center",halign="center",formatter="date",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="cha_date",title="过期天数",hidden=false,width=80, orderIndex=5,align="right",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="Order_status",title="订单状态",hidden=false,width=80, orderIndex=6,align="right",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="order_man",title="业务员",hidden=false,width=80, orderIndex=7,align="right",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="oper_name",title="操作员",hidden=false,width=80, orderIndex=8,align="right",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="sup_no",title="供应商编码",hidden=false,width=80, orderIndex=9,align="right",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="sup_name",title="供应商名称",hidden=false,width=120, orderIndex=10,align="right",halign="center",formatter="",sum="0"}};
            // Each call allocates a new list and new column objects, so callers may modify the
            // result freely.
            return prints;
        }
    }
}
