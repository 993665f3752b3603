/*
 * Supplies the fixed default column layout for a sales-flow print grid. One method builds a new
 * list of 41 PrintGridColumnDTO entries and returns it, with no shared state and no call order to
 * respect. Each entry pairs a field key with a Chinese heading, a width, text alignment, a
 * formatter tag and a sum flag. Each entry's orderIndex matches its place in the list, counting
 * from 0 to 40. All columns start visible, every header is centered, and every entry carries
 * temp_no -1 and sum "0".
 */
using System.Collections.Generic;
using System.Data.Entity;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Service.CloudVip;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings by returning a hard-coded layout rather than reading one from a
    /// store. The class has no fields, so any instance gives the same result.
    /// </summary>
    public class RptSOrderSaleFlow : IPrintSettings
    {
        /// <summary>
        /// Builds the list afresh on each call. A caller that edits, reorders or hides the returned
        /// columns changes only its own copy, and the next call yields the original 41 again.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Alignment follows the kind of value. Quantity, price, amount and percent columns
            // (orderIndex 12 to 19) are right-aligned, the three date columns are centered with a
            // datetime or date formatter, and every text column is left-aligned with an empty
            // formatter. Widths range from 60 for unit and size up to 150 for order numbers, sale
            // time and promotion number, adding up to 3870 across the full row. When inserting a
            // column, keep orderIndex unique and in step with list position. For example, a new
            // column after discount takes 20 and shifts spec_name through memo up by one, so memo
            // becomes 41.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{  temp_no=-1 ,field="sell_way",title="销售方式",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
              new PrintGridColumnDTO{  temp_no=-1,field="flow_no",title="单号",hidden=false,width=150,orderIndex=1,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="branch_no",title="仓库编号",hidden=false,width=110,orderIndex=2,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="branch_name",title="仓库名称",hidden=false,width=110,orderIndex=3,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="oper_date",title="销售时间",hidden=false,width=150,orderIndex=4,align="center",halign="center",formatter="datetime" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="item_no",title="货号",hidden=false,width=110,orderIndex=5,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="item_name",title="品名",hidden=false,width=130,orderIndex=6,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="unit_no",title="单位",hidden=false,width=60,orderIndex=7,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="item_size",title="规格",hidden=false,width=60,orderIndex=8,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="vip_no",title="会员ID",hidden=false,width=80,orderIndex=9,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="card_no",title="会员卡号",hidden=false,width=80,orderIndex=10,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="vip_name",title="会员名称",hidden=false,width=80,orderIndex=11,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="sale_qty",title="数量",hidden=false,width=90,orderIndex=12,align="right",halign="center",formatter="qty" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="sale_price",title="销售价格",hidden=false,width=90,orderIndex=13,align="right",halign="center",formatter="price" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="sale_amt",title="销售金额",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="amount" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="source_price",title="原价",hidden=false,width=90,orderIndex=15,align="right",halign="center",formatter="price" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="source_amt",title="原价金额",hidden=false,width=90,orderIndex=16,align="right",halign="center",formatter="amount" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="in_price",title="进价",hidden=false,width=90,orderIndex=17,align="right",halign="center",formatter="price" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="in_amt",title="进价金额",hidden=false,width=90,orderIndex=18,align="right",halign="center",formatter="amount" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="discount",title="折扣",hidden=false,width=80,orderIndex=19,align="right",halign="center",formatter="percent" ,sum="0"},
          new PrintGridColumnDTO{  temp_no=-1,field="spec_name",title="折扣类型",hidden=false,width=80,orderIndex=20,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="delivery_mode",title="验货状态",hidden=false,width=90,orderIndex=21,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="paystatus",title="支付状态",hidden=false,width=90,orderIndex=22,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="item_barcode",title="批次号",hidden=false,width=80,orderIndex=23,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="produce_date",title="生产日期",hidden=false,width=100,orderIndex=24,align="center",halign="center",formatter="date" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="valid_date",title="有效期",hidden=false,width=100,orderIndex=25,align="center",halign="center",formatter="date" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="item_subno",title="自编码",hidden=false,width=110,orderIndex=26,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=27,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=28,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="item_brand",title="品牌编码",hidden=false,width=80,orderIndex=29,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="item_brandname",title="品牌名称",hidden=false,width=80,orderIndex=30,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="oper_id",title="收银员编号",hidden=false,width=80,orderIndex=31,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="oper_name",title="收银员名称",hidden=false,width=80,orderIndex=32,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="sale_man",title="营业员编号",hidden=false,width=80,orderIndex=33,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="sale_name",title="营业员名称",hidden=false,width=80,orderIndex=34,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="ret_memo",title="退货原因",hidden=false,width=80,orderIndex=35,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="supcust_no",title="供应商编号",hidden=false,width=80,orderIndex=36,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="sup_name",title="供应商名称",hidden=false,width=130,orderIndex=37,align="left",halign="center",formatter="" ,sum="0"},
         new PrintGridColumnDTO{  temp_no=-1,field="voucher_no",title="原单号",hidden=false,width=150,orderIndex=38,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="plan_no",title="促销编号",hidden=false,width=150,orderIndex=39,align="left",halign="center",formatter="" ,sum="0"},
        new PrintGridColumnDTO{  temp_no=-1,field="memo",title="备注",hidden=false,width=80,orderIndex=40,align="left",halign="center",formatter="" ,sum="0"},
            };
            // Returns every entry as built. None is marked hidden, so any hiding has to come from
            // a caller changing the hidden flag on its copy.
            return cols;
        }
    }
}
