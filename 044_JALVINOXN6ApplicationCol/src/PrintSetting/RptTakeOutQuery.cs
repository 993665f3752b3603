/*
 * Provides print columns for the takeout order query report. Get returns a fresh list covering:
 * order number and status; branch; contact and phone; the item with its quantity, price, sales and
 * discount amounts; order and expected delivery times; category and brand codes and names; member
 * identifiers and name; delivery address, cancellation reason and note. Every entry is a literal
 * with hidden false, so each call returns the same complete, fully visible layout.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptTakeOutQuery : IPrintSettings
    {
        /// <summary>
        /// Get reads no parameters or settings, so every caller receives the same takeout layout.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Widths vary more here than in the supplier layouts. order_no is 145 wide;
            // branch_name, item_name, address, back_reason and note are 185; the two timestamp
            // columns are 130; most others are 80 to 120.
            List<PrintGridColumnDTO> gridcolumnlist = new List<PrintGridColumnDTO>() {                
                 new  PrintGridColumnDTO(){
					// Each entry fixes temp_no at -1, hidden at false, header alignment at
					// "center" and sum at "0". oper_date and send_date use the "datetime"
					// formatter and are left-aligned. sale_qty uses "qty", and sale_price,
					// sale_amt and dis_amt use "amount" with right alignment. Code and identifier
					// columns such as branch_no, item_clsno, item_brand, card_id and card_no are
					// left-aligned text with an empty formatter, so no numeric formatting is named
					// for them.
					temp_no = -1,
					field="order_no",
					title="订单号",
					hidden=false,
					width=145,
					orderIndex=0,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="stateDesc",
					title="订单状态",
					hidden=false,
					width=90,
					orderIndex=1,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                 new  PrintGridColumnDTO(){
					temp_no = -1,
					field="branch_no",
					title="门店编号",
					hidden=false,
					width=80,
					orderIndex=2,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="branch_name",
					title="门店名称",
					hidden=false,
					width=185,
					orderIndex=3,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                  new  PrintGridColumnDTO(){
					temp_no = -1,
					field="contact",
					title="联系人",
					hidden=false,
					width=100,
					orderIndex=4,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                new  PrintGridColumnDTO(){
					temp_no = -1,
					field="mobile",
					title="电话",
					hidden=false,
					width=90,
					orderIndex=5,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                 new  PrintGridColumnDTO(){
					temp_no = -1,
					field="item_no",
					title="货号",
					hidden=false,
					width=100,
					orderIndex=6,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                 new  PrintGridColumnDTO(){
					temp_no = -1,
					field="item_name",
					title="品名",
					hidden=false,
					width=185,
					orderIndex=7,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                 new  PrintGridColumnDTO(){
					temp_no = -1,
					field="sale_qty",
					title="数量",
					hidden = false,
					width=90,
					orderIndex= 8,
					align="right",
					halign="center",
					formatter="qty",
					sum="0"
				},
                 new  PrintGridColumnDTO(){
					temp_no = -1,
					field="sale_price",
					title="售价",
					hidden=false,
					width=100,
					orderIndex=9,
					align="right",
					halign="center",
					formatter="amount",
					sum="0"
				},
                 new  PrintGridColumnDTO(){
					temp_no = -1,
					field="sale_amt",
					title="销售金额",
					hidden=false,
					width=100,
					orderIndex=10,
					align="right",
					halign="center",
					formatter="amount",
					sum="0"
				},
                 new  PrintGridColumnDTO(){
					temp_no = -1,
					field="dis_amt",
					title="优惠金额",
					hidden=false,
					width=100,
					orderIndex=10,
					align="right",
					halign="center",
					formatter="amount",
					sum="0"
				},
                  new  PrintGridColumnDTO(){
					temp_no = -1,
					field="oper_date",
					title="下单时间",
					hidden=false,
					width=130,
					orderIndex=11,
					align="left",
					halign="center",
					formatter="datetime",
					sum="0"
				},
                  new  PrintGridColumnDTO(){
					temp_no = -1,
					field="send_date",
					title="预计配送时间",
					hidden=false,
					width=130,
					orderIndex=12,
					align="left",
					halign="center",
					formatter="datetime",
					sum="0"
				},
             
                 new  PrintGridColumnDTO(){
					temp_no = -1,
					field="item_clsno",
					title="类别编码",
					hidden=false,
					width=80,
					orderIndex=13,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                  new  PrintGridColumnDTO(){
					temp_no = -1,
					field="item_clsname",
					title="类别名称",
					hidden=false,
					width=120,
					orderIndex=14,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                 new  PrintGridColumnDTO(){
					temp_no = -1,
					field="item_brand",
					title="品牌编码",
					hidden=false,
					width=80,
					orderIndex=15,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                  new  PrintGridColumnDTO(){
					temp_no = -1,
					field="item_brandname",
					title="品牌名称",
					hidden=false,
					width=120,
					orderIndex=16,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                 new  PrintGridColumnDTO(){
					temp_no = -1,
					field="card_id",
					title="会员ID",
					hidden=false,
					width=100,
					orderIndex=17,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                 new  PrintGridColumnDTO(){
					temp_no = -1,
					field="card_no",
					title="会员卡号",
					hidden=false,
					width=100,
					orderIndex=18,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                 new  PrintGridColumnDTO(){
					temp_no = -1,
					field="vip_name",
					title="会员名称",
					hidden=false,
					width=100,
					orderIndex=19,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                 new  PrintGridColumnDTO(){
					temp_no = -1,
					field="address",
					title="送货地址",
					hidden=false,
					width=185,
					orderIndex=20,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                 new  PrintGridColumnDTO(){
					temp_no = -1,
					field="back_reason",
					title="取消原因",
					hidden=false,
					width=185,
					orderIndex=21,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				},
                 new  PrintGridColumnDTO(){
					temp_no = -1,
					field="note",
					title="备注",
					hidden=false,
					width=185,
					orderIndex=22,
					align="left",
					halign="center",
					formatter="",
					sum="0"
				}

            };
            // The list runs from order_no to note in declaration order. Its last entries (address,
            // back_reason and note) are left-aligned free text with no formatter, sharing the
            // widest width in this layout.
            return gridcolumnlist;

        }
    }
}
