/*
 * Supplies the column layout for the member sales query print grid (会员销售查询) as an IPrintSettings
 * implementation. Get builds sixteen PrintGridColumnDTO entries, one per grid column, and returns
 * them. The columns run from branch and receipt fields, through item, price, quantity and amount
 * fields, to cashier, salesperson and member fields. orderIndex counts 0 to 15 in list order. No
 * state is shared between calls, so no call order is needed.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 会员销售查询
    /// </summary>
    public class RptVipSaleQuery : IPrintSettings
    {
        /// <summary>
        /// Builds a new list on every call, so a caller can reorder, hide or resize columns in the
        /// returned list without changing what later calls get. It takes no input, so there is no
        /// empty or null case to handle.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {

            // Text columns are left-aligned and the price, quantity and amount columns are
            // right-aligned, with every header centred. Each entry has temp_no -1, hidden false
            // and sum "0". Formatter keys such as datetime, price, qty and amount are only stored
            // here as strings. To append a column, give it orderIndex 16 so the order stays in
            // step with list position.
            List<PrintGridColumnDTO> dtoList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="分店编码",hidden=false, width=80, orderIndex=0,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="分店名称",hidden=false, width=128, orderIndex=1,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="flow_no",title="单号",hidden=false, width=140, orderIndex=2,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="oper_date",title="销售时间",hidden=false, width=140, orderIndex=3,  align="left", halign="center", formatter="datetime", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="item_clsno",title="类别",hidden=false, width=100, orderIndex=4,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="item_no",title="货号",hidden=false, width=100, orderIndex=5,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="item_name",title="品名",hidden=false, width=100, orderIndex=6,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="source_price",title="原价",hidden=false, width=80, orderIndex=7,  align="right", halign="center", formatter="price", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="sale_price",title="销售价",hidden=false, width=80, orderIndex=8,  align="right", halign="center", formatter="price", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="sale_qnty",title="数量",hidden=false, width=80, orderIndex=9,  align="right", halign="center", formatter="qty", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="sale_money",title="小计金额",hidden=false, width=100, orderIndex=10,  align="right", halign="center", formatter="amount", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="oper_id",title="收银员",hidden=false, width=80, orderIndex=11,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="sale_man",title="售货员",hidden=false, width=80, orderIndex=12,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="card_id",title="会员ID",hidden=false, width=80, orderIndex=13,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="vip_name",title="会员姓名",hidden=false, width=100, orderIndex=14,  align="left", halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO{temp_no=-1,field="mobile",title="手机号",hidden=false, width=100, orderIndex=15,  align="left", halign="center", formatter="", sum="0" },
                               };
            // The list is returned in declaration order, which here matches orderIndex.
            return dtoList;
        }
    }
}
