/*
 * Supplies fixed column layouts for several report grids: joint-counter sales, loss figures
 * grouped five ways, red-packet draw records and luggage-deposit details. Each class implements
 * IPrintSettings with a single Get method. Get builds and returns a list of PrintGridColumnDTO
 * entries, one per column. Each entry carries the bound data field, header title, width, order
 * position, alignment, formatter key and visibility. The classes share no state and need no call
 * order, and every call constructs a new list and new entries.
 */
using System.Collections.Generic;
using ToolsDll;
using ExcelLibrary.SpreadSheet;
using JALVINO.XN6.Domain.Col;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col
{
    namespace PrintSetting
    {
        /// <summary>
        /// 联营专柜销售报表
        /// </summary>
        public class RptJointSale : IPrintSettings
        {
            /// <summary>
            /// Returns the column set for the joint-counter sales grid. It starts with branch and
            /// supplier identity, then item identity and size. Sales quantity, sales amount,
            /// deduction rate and rate amount follow. The pay-flag and retail-price columns close
            /// the list.
            /// </summary>
            public List<PrintGridColumnDTO> Get()
            {
                // Text columns are left aligned and numeric columns right aligned, while every
                // header is centred. Every entry in this list sets temp_no to -1 and sum to "0".
                // The quantity column uses the qty formatter key, and the amount, rate and
                // rate-amount columns use amount.
                List<PrintGridColumnDTO> listGridCols = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO {temp_no=-1,field="branch_no",title="机构",hidden=false,width=120,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="supcust_no",title="供应商编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="supcust_name",title="供应商名称",hidden=false,width=130,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="item_no",title="货号",hidden=false,width=110,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="item_name",title="品名",hidden=false,width=150,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="item_subno",title="自编码",hidden=false,width=120,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="item_size",title="规格",hidden=false,width=70,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="sale_qty",title="销售数量",hidden=false,width=80,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="sale_amt",title="销售金额",hidden=false,width=80,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="sup_ly_rate",title="代销扣率",hidden=false,width=80,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="rate_amt",title="扣率金额",hidden=false,width=80,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="pay_flag",title="账款生成标志",hidden=false,width=80,orderIndex=11,align="right",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="sale_price",title="零售价",hidden=false,width=80,orderIndex=12,align="right",halign="center",formatter="",sum="0"}
                };

                // Because the list and its entries are created inside Get, a caller can change
                // widths, order or visibility on the result without affecting what the next call
                // returns.
                return listGridCols;

            }

        }
        /// <summary>
        /// 损耗明细（按机构）
        /// </summary>
        public class RptLossQueryBranchSum : IPrintSettings
        {
            /// <summary>
            /// Returns the loss grid grouped by store: store code and name, then the inbound
            /// quantity, reported-loss quantity and loss rate columns.
            /// </summary>
            public List<PrintGridColumnDTO> Get()
            {
                // The di_qty, jo_qty and jo_rate entries here match the brand, category,
                // store-item and item loss layouts below in field, title, width, alignment and
                // formatter. Only the leading key columns differ between these groupings. The rate
                // column uses the profitRate formatter key, not amount.
                List<PrintGridColumnDTO> listGridCols = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO {temp_no=-1,field="branch_no",title="门店编码",hidden=false,width=150,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="branch_name",title="门店名称",hidden=false,width=200,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="di_qty",title="入库数量",hidden=false,width=150,orderIndex=2,align="right",halign="center",formatter="qty",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="jo_qty",title="报损数量",hidden=false,width=150,orderIndex=3,align="right",halign="center",formatter="qty",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="jo_rate",title="损耗率",hidden=false,width=110,orderIndex=4,align="right",halign="center",formatter="profitRate",sum="0"}
                };

                // A new list is returned on every call, so edits by one caller do not carry over
                // to the next.
                return listGridCols;
            }

        }
        /// <summary>
        /// 损耗明细（按品牌）
        /// </summary>
        public class RptLossQueryItemBrand : IPrintSettings
        {
            /// <summary>
            /// Returns the loss grid grouped by brand; brand code and brand name take the place of
            /// the store columns.
            /// </summary>
            public List<PrintGridColumnDTO> Get()
            {
                // orderIndex runs 0 to 4 and follows list position, so the two key columns come
                // first and the three shared quantity and rate columns sit at positions 2, 3 and
                // 4.
                List<PrintGridColumnDTO> listGridCols = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO {temp_no=-1,field="item_brand",title="品牌编码",hidden=false,width=150,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="item_brandname",title="品牌名称",hidden=false,width=200,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="di_qty",title="入库数量",hidden=false,width=150,orderIndex=2,align="right",halign="center",formatter="qty",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="jo_qty",title="报损数量",hidden=false,width=150,orderIndex=3,align="right",halign="center",formatter="qty",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="jo_rate",title="损耗率",hidden=false,width=110,orderIndex=4,align="right",halign="center",formatter="profitRate",sum="0"}
                };

                // A new list is built on each call, like the other layouts in this file.
                return listGridCols;
            }

        }
        /// <summary>
        /// 损耗明细（按大类）
        /// </summary>
        public class RptLossQueryItemCls : IPrintSettings
        {
            /// <summary>
            /// Returns the loss grid grouped by top-level category, keyed by the category code and
            /// category name fields.
            /// </summary>
            public List<PrintGridColumnDTO> Get()
            {
                // Apart from the item_clsno and item_clsname key columns, these entries are
                // identical to the store and brand loss layouts, with widths of 150 and 200 for
                // the keys.
                List<PrintGridColumnDTO> listGridCols = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO {temp_no=-1,field="item_clsno",title="大类编码",hidden=false,width=150,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="item_clsname",title="大类名称",hidden=false,width=200,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="di_qty",title="入库数量",hidden=false,width=150,orderIndex=2,align="right",halign="center",formatter="qty",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="jo_qty",title="报损数量",hidden=false,width=150,orderIndex=3,align="right",halign="center",formatter="qty",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="jo_rate",title="损耗率",hidden=false,width=110,orderIndex=4,align="right",halign="center",formatter="profitRate",sum="0"}
                };

                // A new list is built on each call, so a caller may change it freely.
                return listGridCols;
            }

        }  /// <summary>
        /// 损耗明细（按门店商品）
        /// </summary>
        public class RptLossQueryItemDetail : IPrintSettings
        {
            /// <summary>
            /// Returns the loss grid per store and item. With ten columns it is the widest loss
            /// layout, combining the store key with item identity, size and unit.
            /// </summary>
            public List<PrintGridColumnDTO> Get()
            {
                // orderIndex runs 0 to 9 in list order. Seven key and descriptive columns come
                // first, so the shared di_qty, jo_qty and jo_rate columns move to positions 7, 8
                // and 9. In the five-column loss layouts those columns sit at 2, 3 and 4.
                List<PrintGridColumnDTO> listGridCols = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO {temp_no=-1,field="branch_no",title="门店编码",hidden=false,width=150,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="branch_name",title="门店名称",hidden=false,width=200,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="item_no",title="货号",hidden=false,width=150,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="item_subno",title="自编码",hidden=false,width=200,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="item_name",title="商品名称",hidden=false,width=200,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="item_size",title="规格",hidden=false,width=150,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="unit_no",title="单位",hidden=false,width=150,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="di_qty",title="入库数量",hidden=false,width=150,orderIndex=7,align="right",halign="center",formatter="qty",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="jo_qty",title="报损数量",hidden=false,width=150,orderIndex=8,align="right",halign="center",formatter="qty",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="jo_rate",title="损耗率",hidden=false,width=110,orderIndex=9,align="right",halign="center",formatter="profitRate",sum="0"}
                };

                // A new list is built on each call.
                return listGridCols;
            }

        }
        /// <summary>
        /// 报损明细-按照商品
        /// </summary>
        public class RptLossQueryItemSum : IPrintSettings
        {
            /// <summary>
            /// Returns the reported-loss grid keyed only by item number and item name, with no
            /// store column.
            /// </summary>
            public List<PrintGridColumnDTO> Get()
            {
                // Uses the same five-column shape as the store, brand and category loss layouts,
                // with item_no and item_name as the two key columns.
                List<PrintGridColumnDTO> listGridCols = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO {temp_no=-1,field="item_no",title="货号",hidden=false,width=150,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="item_name",title="商品名称",hidden=false,width=200,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="di_qty",title="入库数量",hidden=false,width=150,orderIndex=2,align="right",halign="center",formatter="qty",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="jo_qty",title="报损数量",hidden=false,width=150,orderIndex=3,align="right",halign="center",formatter="qty",sum="0"},
                    new PrintGridColumnDTO {temp_no=-1,field="jo_rate",title="损耗率",hidden=false,width=110,orderIndex=4,align="right",halign="center",formatter="profitRate",sum="0"}
                };

                // A new list is built on each call.
                return listGridCols;
            }

        }
        /// <summary>
        /// 红包领用记录查询
        /// </summary>
        public class RptLotteryDrawQuery : IPrintSettings
        {
            /// <summary>
            /// Returns the grid for red-packet draw records: shop, activity name and period,
            /// consumption settings, spend amount and number of grants.
            /// </summary>
            public List<PrintGridColumnDTO> Get()
            {
                // These entries leave temp_no and sum unset, unlike every other layout here, so
                // those two properties keep whatever defaults PrintGridColumnDTO gives them. The
                // start and end columns use the datetime formatter key. The three str-prefixed
                // fields have no formatter and are bound as they come. fullmoney and num use
                // amount and qty and are right aligned.
                List<PrintGridColumnDTO> listGridCols = new List<PrintGridColumnDTO>()
                {
                   new PrintGridColumnDTO() {  field="shopid", title="店铺号", width=100, align="left", halign="center", formatter="", hidden=false,orderIndex=0},
                   new PrintGridColumnDTO() { field="award_name", title="活动名称", width=150, align="left", halign="center", formatter="", hidden=false,orderIndex=1},
                   new PrintGridColumnDTO() { field="starttime", title="活动开始日期", width=140, align="left", halign="center", formatter="datetime", hidden=false,orderIndex=2},
                   new PrintGridColumnDTO() { field="endtime", title="活动结束日期", width=140, align="left", halign="center", formatter="datetime", hidden=false,orderIndex=3},
                   new PrintGridColumnDTO() { field="strTypeFlag", title="消费方式", width=80, align="left", halign="center", formatter="", hidden=false,orderIndex=4},
                   new PrintGridColumnDTO() { field="strOnlineOrOffline", title="消费场景", width=80, align="left", halign="center", formatter="", hidden=false,orderIndex=5},
                   new PrintGridColumnDTO() { field="strUseFlag", title="上下架", width=50, align="left", halign="center", formatter="", hidden=false,orderIndex=6},
                   new PrintGridColumnDTO() { field="fullmoney", title="消费金额", width=100, align="right", halign="center", formatter="amount", hidden=false,orderIndex=7},
                   new PrintGridColumnDTO() { field="num", title="赠送次数", width=80, align="right", halign="center", formatter="qty", hidden=false,orderIndex=8},
                };

                // A new list is built on each call.
                return listGridCols;
            }

        }

        /// <summary>
        /// 电子行李寄存业务明细
        /// </summary>
        public class RptLuggageQueryDetail : IPrintSettings
        {
            /// <summary>
            /// Returns the grid for electronic luggage-deposit detail. It covers branch, deposit
            /// flow number and item identity, deposit state, quantity and unit, price, batch and
            /// dates. Cashier, salesperson, depositor, category, brand, original pickup order, memo
            /// and serial number follow.
            /// </summary>
            public List<PrintGridColumnDTO> Get()
            {
                // Twenty-eight columns with orderIndex 0 through 27 in list order. Binding is by
                // field, and several field names do not echo their titles: item_barcode carries
                // the batch number, other2 the original pickup order and sell_way the deposit
                // state. Production and validity dates use the dateNotBySetting key, while the
                // operation date uses date. item_sn is the only column in this file created with
                // hidden set to true.
                List<PrintGridColumnDTO> listGridCols = new List<PrintGridColumnDTO>()
                {
                   new PrintGridColumnDTO {temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="flow_no",title="寄存流水单号",hidden=false,width=150,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="item_no",title="货号",hidden=false,width=110,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="item_name",title="品名",hidden=false,width=130,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="item_subno",title="自编码",hidden=false,width=110,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="sell_way",title="寄存状态",hidden=false,width=80,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="limit_qty",title="数量",hidden=false,width=90,orderIndex=7,align="right",halign="center",formatter="qty",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="unit_no",title="单位",hidden=false,width=60,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="price",title="参考进价",hidden=false,width=60,orderIndex=9,align="left",halign="center",formatter="price",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="item_barcode",title="批次号",hidden=false,width=80,orderIndex=10,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="produce_date",title="生产日期",hidden=false,width=100,orderIndex=11,align="center",halign="center",formatter="dateNotBySetting",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="valid_date",title="有效期",hidden=false,width=100,orderIndex=12,align="center",halign="center",formatter="dateNotBySetting",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="oper_date",title="操作日期",hidden=false,width=100,orderIndex=13,align="center",halign="center",formatter="date",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="oper_id",title="收银员编码",hidden=false,width=80,orderIndex=14,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="oper_name",title="收银员名称",hidden=false,width=80,orderIndex=15,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="sale_man",title="营业员编码",hidden=false,width=80,orderIndex=16,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="sale_name",title="营业员名称",hidden=false,width=80,orderIndex=17,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="card_no",title="寄存号",hidden=false,width=80,orderIndex=18,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="cust_name",title="寄存人名称",hidden=false,width=80,orderIndex=19,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="cust_tel",title="寄存人电话",hidden=false,width=80,orderIndex=20,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=21,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=22,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="item_brand",title="品牌编码",hidden=false,width=80,orderIndex=23,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="item_brandname",title="品牌名称",hidden=false,width=80,orderIndex=24,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="other2",title="提货原单号",hidden=false,width=150,orderIndex=25,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="memo",title="备注",hidden=false,width=130,orderIndex=26,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO {temp_no=-1,field="item_sn",title="序列号",hidden=true,width=180,orderIndex=27,align="left",halign="center",formatter="",sum="0"}
                };

                // A new list is built on each call, so callers may adjust the luggage layout
                // without changing later results.
                return listGridCols;
            }

        }

      
    }

   
    
}
