/*
 * Supplies the default print-grid column layout for a stock-take analysis grouped by store: Get
 * builds a new list of PrintGridColumnDTO entries on every call, one per column in display order,
 * each giving its data field, heading text, width, alignment and formatter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings, so callers can get this report's columns through the interface
    /// without knowing the concrete class.
    /// </summary>
    public class RptPDSheetAnalysisBranch : IPrintSettings
    {

        public List<PrintGridColumnDTO> Get()
        {
            // Every entry carries temp_no -1, hidden false and sum "0". Text columns align left
            // with an empty formatter, and numeric columns align right with "qty" or "amount".
            // orderIndex jumps from 4 to 12, but it still rises down the list, so sorting on it
            // keeps this order.
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> rettable = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>() {
               new PrintGridColumnDTO(){ temp_no=-1,field="branch_no",title="门店编码",hidden=false,width=80 ,orderIndex=0,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="branch_name",title="门店名称",hidden=false,width=80 ,orderIndex=1,align="left",halign="center" ,formatter="" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="stock_qty",title="系统库存",hidden=false,width=67,orderIndex=2,align="right",halign="center" ,formatter="qty" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="check_qty",title="盘点数量",hidden=false,width=79 ,orderIndex=3,align="right",halign="center" ,formatter="qty" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="balance_qty",title="盈亏数量",hidden=false,width=79 ,orderIndex=4,align="right",halign="center" ,formatter="qty" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="in_amt",title="盈亏金额（成本价）",hidden=false,width=120 , orderIndex=12,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="sale_amt",title="盈亏金额（售价）",hidden=false,width=120 ,orderIndex=13,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="inPrice",title="盘点金额（成本价）",hidden=false,width=120 ,orderIndex=14,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="salePrice",title="盘点金额（售价）",hidden=false,width=120 ,orderIndex=15,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="not_tax_inPrice",title="不含税进价盘点金额",hidden=false,width=120 ,orderIndex=16,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="purchase_tax",title="税率",hidden=false,width=120 ,orderIndex=17,align="right",halign="center" ,formatter="amount" ,sum="0"},
               new PrintGridColumnDTO(){ temp_no=-1,field="purchase_tax_amt",title="税额",hidden=false,width=120,orderIndex=18,align="right",halign="center" ,formatter="amount" ,sum="0"},
            };
            // The list and its entries are created fresh in this call, so a caller may edit or
            // reorder them without changing what the next call returns.
            return rettable;
        }
    }
    
}
