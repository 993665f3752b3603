/*
 * Lays out the print columns for a purchase summary broken down by branch, supplier and item.
 * Identity and classification fields come first, then purchase, return and gift quantities,
 * purchase and return amounts, tax and the amount without tax. Get hands back twenty-one
 * PrintGridColumnDTO entries through IPrintSettings, with orderIndex running 0 to 20 in list
 * order. Its seven trailing figure columns match those of the sheet and supplier purchase
 * summaries in field, formatter and width.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Widths add up to 2050. The fourteen descriptive columns take 1480 (from 60 for unit_no to
    /// 140 for the name columns), and the seven figure columns take 6 × 80 + 90 = 570.
    /// </summary>
    public class RptPurSummaryItemAnalyze : IPrintSettings
    {

        /// <summary>
        /// Each call builds new objects, so edits to the returned list stay with that caller.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // No entry sets sum, so each one keeps the default that PrintGridColumnDTO gives that
            // property. Every column, text or number, is centered in both body and header.
            // Quantities use the "qty" formatter key and money uses "amt", not the "amount" key
            // found in other column lists, so changing either spelling affects only the columns
            // that use it.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {

            new PrintGridColumnDTO(){ temp_no = -1,field="branch_no",title="分店编号", width=120,align = "center",halign="center",formatter="",hidden =false,orderIndex =0},
            new PrintGridColumnDTO(){ temp_no = -1,field="branch_name",title="分店名称", width=140,align = "center",halign="center",formatter="",hidden =false,orderIndex =1},
            new PrintGridColumnDTO(){ temp_no = -1,field="sup_no",title="供应商编码", width=120,align = "center",halign="center",formatter="",hidden =false,orderIndex =2},
            new PrintGridColumnDTO(){ temp_no = -1,field="sup_name",title="供应商名称", width=140,align = "center",halign="center",formatter="",hidden =false,orderIndex =3},
            new PrintGridColumnDTO(){ temp_no = -1,field="item_no",title="货号", width=100,align = "center",halign="center",formatter="",hidden =false,orderIndex =4},
            new PrintGridColumnDTO(){ temp_no = -1,field="item_name",title="品名", width=120,align = "center",halign="center",formatter="",hidden =false,orderIndex =5},
            new PrintGridColumnDTO(){ temp_no = -1,field="item_subno",title="自编码", width=80,align = "center",halign="center",formatter="",hidden =false,orderIndex =6},
            new PrintGridColumnDTO(){ temp_no = -1,field="item_subname",title="简称", width=100,align = "center",halign="center",formatter="",hidden =false,orderIndex =7},
            new PrintGridColumnDTO(){ temp_no = -1,field="unit_no",title="单位", width=60,align = "center",halign="center",formatter="",hidden =false,orderIndex =8},
            new PrintGridColumnDTO(){ temp_no = -1,field="item_size",title="规格", width=100,align = "center",halign="center",formatter="",hidden =false,orderIndex =9},
            new PrintGridColumnDTO(){ temp_no = -1,field="item_clsno",title="类别编号", width=100,align = "center",halign="center",formatter="",hidden =false,orderIndex =10},
            new PrintGridColumnDTO(){ temp_no = -1,field="item_clsname",title="类别名称", width=100,align = "center",halign="center",formatter="",hidden =false,orderIndex =11},
            new PrintGridColumnDTO(){ temp_no = -1,field="item_brand",title="品牌编号", width=100,align = "center",halign="center",formatter="",hidden =false,orderIndex =12},
            new PrintGridColumnDTO(){ temp_no = -1,field="item_brandname",title="品牌名称", width=100,align = "center",halign="center",formatter="",hidden =false,orderIndex =13},
            new PrintGridColumnDTO(){ temp_no = -1,field="purchase_qty",title="采购数量", width=80,align = "center",halign="center",formatter="qty",hidden =false,orderIndex =14},
            new PrintGridColumnDTO(){ temp_no = -1,field="purchase_amt",title="采购金额", width=80,align = "center",halign="center",formatter="amt",hidden =false,orderIndex =15},
            new PrintGridColumnDTO(){ temp_no = -1,field="back_qty",title="退货数量", width=80,align = "center",halign="center",formatter="qty",hidden =false,orderIndex =16},
            new PrintGridColumnDTO(){ temp_no = -1,field="back_amt",title="退货金额", width=80,align = "center",halign="center",formatter="amt",hidden =false,orderIndex =17},
            new PrintGridColumnDTO(){ temp_no = -1,field="send_qty",title="赠送数量", width=80,align = "center",halign="center",formatter="qty",hidden =false,orderIndex =18},
            new PrintGridColumnDTO(){ temp_no = -1,field="tax_amt",title="税额", width=80,align = "center",halign="center",formatter="amt",hidden =false,orderIndex =19},
            new PrintGridColumnDTO(){ temp_no = -1,field="without_tax_amt",title="不含税金额", width=90,align = "center",halign="center",formatter="amt",hidden =false,orderIndex =20}
            };

            // The list goes back exactly as built, with hidden false on all twenty-one columns.
            // Narrowing the printed row is left to whoever flips those flags.
            return list; 
        }

    }
}
