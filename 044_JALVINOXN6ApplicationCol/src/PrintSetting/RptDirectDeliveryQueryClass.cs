/*
 * Provides the default print-grid column layout for the direct-delivery query summarised by item
 * category. Get is the class's only member and keeps no state. Each call builds fifteen new column
 * descriptors, so changes a caller makes to one returned list or its objects do not reach later
 * calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 直配单查询--按类别汇总
    /// </summary>
    public class RptDirectDeliveryQueryClass : IPrintSettings
    {
        /// <summary>
        /// Takes no arguments and has no branches, so it returns the same fifteen columns every
        /// time and never null or an empty list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> l = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1,field="branch_no",title="发货分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="branch_name",title="发货分店名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="d_branch_no",title="收货分店编码",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="d_branch_name",title="收货分店名称",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mo_qty",title="调出数量",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mo_amt",title="调出金额",hidden=false,width=90,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="notax_mo_amt",title="不含税调出金额",hidden=false,width=90,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mi_qty",title="调入数量",hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="mi_amt",title="调入金额",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="send_qty_in",title="调入赠送数量",hidden=false,width=90,orderIndex=11,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="send_qty_out",title="调出赠送数量",hidden=false,width=90,orderIndex=12,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="notax_mi_amt",title="不含税调入金额",hidden=false,width=90,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field="tax_amt",title="税额",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="amount",sum="0"},
            };
            // Returned as built, with no sorting, so the column sequence is the one written above.
            return l;
        }

    }
}
