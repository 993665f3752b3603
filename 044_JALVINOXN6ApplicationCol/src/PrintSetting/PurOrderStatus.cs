/*
 * Describes the default printable columns for a purchase-order status report. It covers warehouse,
 * order number, validity, completion, item details, purchased, arrived and outstanding quantities,
 * free-goods quantities, arrival rate, category, supplier and referencing sheet. Get returns them
 * as a fixed list built from literals, with no shared state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless implementation of IPrintSettings, so every instance yields the same column set.
    /// </summary>
    public class PurOrderStatus : IPrintSettings
    {
        /// <summary>
        /// The formatter key groups the columns by kind. The six quantity fields (real_qty,
        /// order_qty, unreal_qty, send_qty, in_send_qty, unsend_qty) use "qty", complete_rate uses
        /// "percent", and every other column leaves formatter empty. Alignment is left for most
        /// columns. The exceptions are valid_date and the three free-goods quantity columns, which
        /// are right-aligned, and item_clsname, which is centred.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Twenty-three columns, all visible, each with temp_no -1 and sum "0". The field
            // strings keep their exact spelling, including the mixed case of Order_Validstatus,
            // Order_status and UsedByPI. Change them only together with whatever supplies data
            // under those names.
            List<PrintGridColumnDTO> prints = new List<PrintGridColumnDTO>() { 
            new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="仓库编码",hidden=false,width=150, orderIndex=0,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="仓库名称",hidden=false,width=60, orderIndex=1,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="sheet_no",title="订单号",hidden=false,width=125, orderIndex=2,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="Order_Validstatus",title="有效性",hidden=false,width=80, orderIndex=3,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="valid_date",title="有效期",hidden=false,width=80, orderIndex=4,align="right",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="Order_status",title="完成度",hidden=false,width=120, orderIndex=5,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="item_no",title="货号",hidden=false,width=120, orderIndex=6,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="item_name",title="品名",hidden=false,width=150, orderIndex=7,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="unit_no",title="单位",hidden=false,width=150, orderIndex=8,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="real_qty",title="采购数量",hidden=false,width=90, orderIndex=9,align="left",halign="center",formatter="qty",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="order_qty",title="到货数量",hidden=false,width=90, orderIndex=10,align="left",halign="center",formatter="qty",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="unreal_qty",title="未到货数量",hidden=false,width=80, orderIndex=12,align="left",halign="center",formatter="qty",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="send_qty",title="赠品数量",hidden=false,width=80, orderIndex=14,align="right",halign="center",formatter="qty",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="in_send_qty",title="已到货赠品",hidden=false,width=80, orderIndex=15,align="right",halign="center",formatter="qty",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="unsend_qty",title="未到货赠品",hidden=false,width=80, orderIndex=16,align="right",halign="center",formatter="qty",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="complete_rate",title="到货率",hidden=false,width=100, orderIndex=15,align="left",halign="center",formatter="percent",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="item_clsno",title="类别编码",hidden=false,width=90, orderIndex=16,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="item_clsname",title="类别名称",hidden=false,width=100, orderIndex=17,align="center",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="item_subno",title="自编码",hidden=false,width=80, orderIndex=18,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="supcust_no",title="供应商编码",hidden=false,width=90, orderIndex=19,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="supcust_name",title="供应商名称",hidden=false,width=100, orderIndex=20,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="UsedByPI",title="引用单据号",hidden=false,width=100, orderIndex=21,align="left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no=-1,field="memo",title="备注",hidden=false,width=200,orderIndex=22 ,align="left",halign="center",formatter="",sum="0"}};

            // Returns a freshly built list each time, so edits a caller makes to one result stay
            // local to that result.
            return prints;
        }
    }
}
