/*
 * Gives the print columns for a purchase summary grouped by supplier: supplier code and name, then
 * the same seven figure columns as the document-level summary. Get returns nine PrintGridColumnDTO
 * entries through IPrintSettings, with orderIndex 0 to 8.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptPurSummarySupAnalyze : IPrintSettings
    {

        public List<PrintGridColumnDTO> Get()
        {
            // Only the first two entries differ from RptPurSummarySheetAnalyze, in field, title
            // and width (120 and 140 here). Change the shared figure columns in all three purchase
            // summaries if they are to keep printing alike. Widths total 120 + 140 + 480 + 90 =
            // 830.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {

            new PrintGridColumnDTO(){ temp_no = -1,field="sup_no",title="供应商编码", width=120,align = "center",halign="center",formatter="",hidden =false,orderIndex =0},
            new PrintGridColumnDTO(){ temp_no = -1,field="sup_name",title="供应商名称", width=140,align = "center",halign="center",formatter="",hidden =false,orderIndex =1},
            new PrintGridColumnDTO(){ temp_no = -1,field="purchase_qty",title="采购数量", width=80,align = "center",halign="center",formatter="qty",hidden =false,orderIndex =2},
            new PrintGridColumnDTO(){ temp_no = -1,field="purchase_amt",title="采购金额", width=80,align = "center",halign="center",formatter="amt",hidden =false,orderIndex =3},
            new PrintGridColumnDTO(){ temp_no = -1,field="back_qty",title="退货数量", width=80,align = "center",halign="center",formatter="qty",hidden =false,orderIndex =4},
            new PrintGridColumnDTO(){ temp_no = -1,field="back_amt",title="退货金额", width=80,align = "center",halign="center",formatter="amt",hidden =false,orderIndex =5},
            new PrintGridColumnDTO(){ temp_no = -1,field="send_qty",title="赠送数量", width=80,align = "center",halign="center",formatter="qty",hidden =false,orderIndex =6},
            new PrintGridColumnDTO(){ temp_no = -1,field="tax_amt",title="税额", width=80,align = "center",halign="center",formatter="amt",hidden =false,orderIndex =7},
            new PrintGridColumnDTO(){ temp_no = -1,field="without_tax_amt",title="不含税金额", width=90,align = "center",halign="center",formatter="amt",hidden =false,orderIndex =8}
            };

            return list;
        }

    }
}
