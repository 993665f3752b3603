/*
 * Supplies the column layout for a sales summary by item category per shift. The columns give
 * store and shift, then code and name for the big, middle and small category levels and for the
 * item's own category. They end with sold quantity, sales amount and cost amount. Get keeps no
 * state and builds the list fresh on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class ShiftSaleClsSumRpt : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Category code columns and shift_no are 60 wide and the name columns are 100 wide;
            // branch_no is also 100 wide. sale_qnty is the only column with the formatter "qty",
            // while sale_amt and cost_amt use "amount". Those three are the only right-aligned
            // columns. No entry sets sum, so each keeps the default from PrintGridColumnDTO.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="门店编码",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO{temp_no=-1,field="shift_no",title="班次",width=60,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO{temp_no=-1,field="big_cls",title="大类编码",width=60,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO{temp_no=-1,field="big_clsname",title="大类名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO{temp_no=-1,field="mid_cls",title="中类编码",width=60,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO{temp_no=-1,field="mid_clsname",title="中类名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO{temp_no=-1,field="sml_cls",title="小类编码",width=60,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO{temp_no=-1,field="sml_clsname",title="小类名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO{temp_no=-1,field="item_clsno",title="类别",width=60,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO{temp_no=-1,field="item_clsname",title="类别名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO{temp_no=-1,field="sale_qnty",title="销售数量",width=100,align="right",halign="center",formatter="qty",hidden=false,orderIndex=0},
                new PrintGridColumnDTO{temp_no=-1,field="sale_amt", title="销售金额",width=100,align="right",halign="center",formatter="amount",hidden=false,orderIndex=0},
                new PrintGridColumnDTO{temp_no=-1,field="cost_amt", title="成本金额",width=100,align="right",halign="center",formatter="amount",hidden=false,orderIndex=0},
            };

            // The list order here is the order in which the columns are written above; nothing in
            // this method sorts them.
            return columns;
        }
        
    }
}
