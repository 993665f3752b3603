/*
 * Defines the printed column layout for a line-level detail report of sales within cashier shifts.
 * Each row can show the sale flow number, warehouse, shift, sale way and time, and the item with
 * its unit, size, quantity and discount. It also carries batch and date data, class and brand,
 * member, cashier and salesperson, return reason, supplier, original sheet, promotion, random
 * ticket and voucher numbers. Get allocates the list on every call and keeps no state, so the
 * result belongs to the caller.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implementing IPrintSettings lets this class serve wherever a print column source is
    /// expected. It has no fields and no constructor logic, so every instance returns the same
    /// layout.
    /// </summary>
    public class ShiftSaleItemDetailRpt : IPrintSettings
    {
        /// <summary>
        /// Builds and returns 37 descriptors in the order they are written. It reads no input, so
        /// every call yields a list with the same content.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex values are written by hand rather than derived from list position, so
            // inserting a column does not renumber the others and a new entry's value must be
            // chosen explicitly. sum is not assigned on these entries, so it keeps whatever
            // default PrintGridColumnDTO gives it. The numeric columns sale_qty and discount are
            // right-aligned and use the qty and percent formatter names. oper_date, produce_date
            // and valid_date are centered. Both flow_no and voucher_no use the sheetNo formatter.
            var result = new List<PrintGridColumnDTO>
           {
               new PrintGridColumnDTO{temp_no=-1,field="flow_no",title="单号",width=150,align="left",halign="center",formatter="sheetNo",hidden=false,orderIndex=0},
               new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="仓库编号",width=110,align="left",halign="center",formatter="",hidden=false,orderIndex=1},
               new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="仓库名称",width=110,align="left",halign="center",formatter="",hidden=false,orderIndex=2},
               new PrintGridColumnDTO{temp_no=-1,field="shift_no",title="班次",width=110,align="left",halign="center",formatter="",hidden=false,orderIndex=3},
               new PrintGridColumnDTO{temp_no=-1,field="sell_way",title="销售方式",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=4},
               new PrintGridColumnDTO{temp_no=-1,field="oper_date",title="销售时间",width=150,align="center",halign="center",formatter="datetime",hidden=false,orderIndex=4},
               new PrintGridColumnDTO{temp_no=-1,field="item_no",title="货号",width=110,align="left",halign="center",formatter="",hidden=false,orderIndex=5},
               new PrintGridColumnDTO{temp_no=-1,field="item_name",title="品名",width=130,align="left",halign="center",formatter="",hidden=false,orderIndex=6},
               new PrintGridColumnDTO{temp_no=-1,field="unit_no",title="单位",width=60,align="left",halign="center",formatter="",hidden=false,orderIndex=7},
               new PrintGridColumnDTO{temp_no=-1,field="item_size",title="规格",width=60,align="left",halign="center",formatter="",hidden=false,orderIndex=8},
               new PrintGridColumnDTO{temp_no=-1,field="sale_qty",title="数量",width=90,align="right",halign="center",formatter="qty",hidden=false,orderIndex=9},
               new PrintGridColumnDTO{temp_no=-1,field="discount",title="折扣",width=80,align="right",halign="center",formatter="percent",hidden=false,orderIndex=15},
               new PrintGridColumnDTO{temp_no=-1,field="spec_name",title="折扣类型",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=16},
               new PrintGridColumnDTO{temp_no=-1,field="item_barcode",title="批次号",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=17},
               new PrintGridColumnDTO{temp_no=-1,field="produce_date",title="生产日期",width=100,align="center",halign="center",formatter="date",hidden=false,orderIndex=18},
               new PrintGridColumnDTO{temp_no=-1,field="valid_date",title="有效期",width=100,align="center",halign="center",formatter="date",hidden=false,orderIndex=19},
               new PrintGridColumnDTO{temp_no=-1,field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",hidden=false,orderIndex=20},
               new PrintGridColumnDTO{temp_no=-1,field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=21},
               new PrintGridColumnDTO{temp_no=-1,field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=22},
               new PrintGridColumnDTO{temp_no=-1,field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=23},
               new PrintGridColumnDTO{temp_no=-1,field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=24},
               new PrintGridColumnDTO{temp_no=-1,field="vip_no",title="会员ID",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=25},
               new PrintGridColumnDTO{temp_no=-1,field="card_no",title="会员卡号",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=26},
               new PrintGridColumnDTO{temp_no=-1,field="vip_name",title="会员名称",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=27},
               new PrintGridColumnDTO{temp_no=-1,field="oper_id",title="收银员编号",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=28},
               new PrintGridColumnDTO{temp_no=-1,field="oper_name",title="收银员名称",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=29},
               new PrintGridColumnDTO{temp_no=-1,field="sale_man",title="营业员编号",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=30},
               new PrintGridColumnDTO{temp_no=-1,field="sale_name",title="营业员名称",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=31},
               new PrintGridColumnDTO{temp_no=-1,field="ret_memo",title="退货原因",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=32},
               new PrintGridColumnDTO{temp_no=-1,field="supcust_no",title="供应商编号",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=33},
               new PrintGridColumnDTO{temp_no=-1,field="sup_name",title="供应商名称",width=130,align="left",halign="center",formatter="",hidden=false,orderIndex=34},
               new PrintGridColumnDTO{temp_no=-1,field="memo",title="备注",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=35},
               new PrintGridColumnDTO{temp_no=-1,field="voucher_no",title="原单号",width=150,align="left",halign="center",formatter="sheetNo",hidden=false,orderIndex=36},
               new PrintGridColumnDTO{temp_no=-1,field="plan_no",title="促销编号",width=150,align="left",halign="center",formatter="",hidden=false,orderIndex=37},
               new PrintGridColumnDTO{temp_no=-1,field="item_englishname",title="商品英文名称",width=200,align="left",halign="center",formatter="",hidden=false,orderIndex=38},
               new PrintGridColumnDTO{temp_no=-1,field="rdm_no",title="随机票号",width=150,align="left",halign="center",formatter="",hidden=false,orderIndex=41},
               new PrintGridColumnDTO{temp_no=-1,field="giftcert_no",title="券号",width=150,align="left",halign="center",formatter="",hidden=false,orderIndex=42},
           };
            // The descriptors are created inside this call and no reference to them is kept, so
            // changes the caller makes do not reach later calls.
            return result;
        }
    }
}
