/*
 * Supplies fixed column layouts for a set of member (VIP) report grids, with one class per report,
 * each implementing IPrintSettings through a single Get method. Every Get call builds and returns
 * a new List of new PrintGridColumnDTO objects, so a caller can reorder, hide or resize the
 * returned columns without changing what the next call returns. The classes share no state and
 * need no call order; they differ only in which columns they list and how each column is sized,
 * aligned and formatted. Each entry pairs a data key (field) with a header text (title), a width,
 * an orderIndex, alignment for cells (align) and headers (halign), and a formatter tag that is
 * "date", "datetime", "amount", "qty", "int" or empty.
 */
using Newtonsoft.Json;
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 会员总体概况统计
    /// </summary>
    public class RptVipOverviewAnalysisDetail : IPrintSettings
    {
        /// <summary>
        /// Returns the thirteen columns of the member overview report, all visible, with orderIndex
        /// running 0 to 12 in list order. The widths add up to 1210: ten columns at 100, birthday
        /// and oper_date at 80, and vip_sex at 50.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {          
            var lstGrids = new List<PrintGridColumnDTO>()
            {new PrintGridColumnDTO{temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "vip_name", title = "会员姓名", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "vip_sex", title = "性别", hidden = false, width = 50, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "birthday", title = "会员生日", hidden = false, width = 80, orderIndex = 3, align = "left", halign = "center", formatter = "date", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "mobile", title = "手机", hidden = false, width = 100, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "live_place", title = "居住地", hidden = false, width = 100, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "saledate_one", title = "第一次消费", hidden = false, width = 100, orderIndex = 6, align = "left", halign = "center", formatter = "date", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "saledate_two", title = "第二次消费", hidden = false, width = 100, orderIndex = 7, align = "left", halign = "center", formatter = "date", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "saledate_three", title = "第三次消费", hidden = false, width = 100, orderIndex = 8, align = "left", halign = "center", formatter = "date", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "saledate_last", title = "最后一次消费", hidden = false, width = 100, orderIndex = 9, align = "left", halign = "center", formatter = "date", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "branch_name", title = "发卡门店", hidden = false, width = 100, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "oper_date", title = "发卡日期", hidden = false, width = 80, orderIndex = 11, align = "left", halign = "center", formatter = "date", sum = "0" }                    
            ,new PrintGridColumnDTO{temp_no = -1, field = "sale_name", title = "营销员", hidden = false, width = 100, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" }
            };
            // The list goes back as built, and nothing is kept between calls, so each caller gets
            // its own copy.
            return lstGrids;
        }
    }

    


    /// <summary>
    /// 会员服务环境评价统计
    /// </summary>
    public class RptVipPJQueryForEnvironmentAndServe : IPrintSettings
    {
        /// <summary>
        /// Returns the fourteen columns of the service and environment rating report, orderIndex 0
        /// to 13 in list order, with widths adding up to 1680.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            
            // The two star-rating columns, score_sve and score_env, have no formatter, and
            // score_env is the only right-aligned cell in this list. The salesperson code and name
            // use the keys sale_man and sale_man_name, while the item rating report puts the same
            // two titles on belong_sale_man and belong_sale_man_name. A change to a shared column
            // key must therefore be made in each class separately. order_date and oper_date both
            // use "date".
            var lstGrids = new List<PrintGridColumnDTO>()

            {new PrintGridColumnDTO{temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "vip_name", title = "会员名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "sale_man", title = "所属营销员编号", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "sale_man_name", title = "所属营销员", hidden = false, width = 120, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "orderno", title = "销售单号", hidden = false, width = 150, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "order_date", title = "销售日期", hidden = false, width = 140, orderIndex = 5, align = "left", halign = "center", formatter = "date", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "branch_no", title = "销售门店编号", hidden = false, width = 100, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "branch_name", title = "销售门店", hidden = false, width = 100, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "score_sve", title = "服务星级评价", hidden = false, width = 120, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "score_env", title = "环境星级评价", hidden = false, width = 120, orderIndex = 9, align = "right", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "adultscontent", title = "评价内容", hidden = false, width = 150, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "oper_date", title = "评价日期", hidden = false, width = 140, orderIndex = 11, align = "left", halign = "center", formatter = "date", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "oper_man", title = "评价人", hidden = false, width = 100, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "opertel", title = "手机", hidden = false, width = 120, orderIndex = 13, align = "left", halign = "center", formatter = "", sum = "0" }
            };
            // Returns the new list, and nothing is cached between calls.
            return lstGrids;
        }
    }


    /// <summary>
    /// 会员商品评价统计
    /// </summary>
    public class RptVipPJQueryForItem : IPrintSettings
    {
        /// <summary>
        /// Returns the seventeen columns of the item rating report, the widest layout here at a
        /// total width of 2110. Its first eight titles match the environment report. It then adds
        /// the selling clerk's code and name (sale_sale_man, sale_sale_man_name), the item code and
        /// name, and a single score column in place of the two separate service and environment
        /// scores.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            
            // The orderIndex values in this list run in list sequence. Keep them in step with the
            // list when inserting a column.
            var lstGrids = new List<PrintGridColumnDTO>()
            {new PrintGridColumnDTO{temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "vip_name", title = "会员名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "belong_sale_man", title = "所属营销员编号", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "belong_sale_man_name", title = "所属营销员", hidden = false, width = 120, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "orderno", title = "销售单号", hidden = false, width = 150, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "order_date", title = "销售日期", hidden = false, width = 140, orderIndex = 5, align = "left", halign = "center", formatter = "date", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "branch_no", title = "销售门店编号", hidden = false, width = 100, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "branch_name", title = "销售门店", hidden = false, width = 100, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "sale_sale_man", title = "销售营业员编码", hidden = false, width = 100, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "sale_sale_man_name", title = "销售营业员", hidden = false, width = 120, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 150, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 180, orderIndex = 11, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "score", title = "星级评价", hidden = false, width = 120, orderIndex = 12, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "adultscontent", title = "评价内容", hidden = false, width = 150, orderIndex = 13, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "oper_date", title = "评价日期", hidden = false, width = 140, orderIndex = 14, align = "left", halign = "center", formatter = "date", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "oper_man", title = "评价人", hidden = false, width = 100, orderIndex = 15, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "opertel", title = "手机", hidden = false, width = 120, orderIndex = 16, align = "left", halign = "center", formatter = "", sum = "0" }
            };
            // Each call yields a distinct list, so a caller may edit the entries freely.
            return lstGrids;
        }
    }

    /// <summary>
    /// 营销员会员销售统计
    /// </summary>
    public class RptVipPlusSaleVipSum : IPrintSettings
    {
        /// <summary>
        /// Returns the fifteen columns of the salesperson member sales report, every one 100 wide
        /// for a total of 1500, with orderIndex 0 to 14 in list order.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            
            // The numeric columns are right-aligned: sale_money with "amount", and sale_count and
            // day_notconsume with "int". birthday and oper_date are centered with "date", and
            // oper_date is titled as the join date here. sale_name is titled as the card-issuing
            // clerk in this list, but the overview report gives the same key a salesperson title,
            // so a column's title cannot be inferred from its field key.
            var lstGrids = new List<PrintGridColumnDTO>()

            {new PrintGridColumnDTO{temp_no = -1, field = "card_no", title = "会员卡号", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "vip_name", title = "姓名", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "sale_money", title = "消费金额", hidden = false, width = 100, orderIndex = 2, align = "right", halign = "center", formatter = "amount", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "type_name", title = "卡类等级", hidden = false, width = 100, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 100, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "birthday", title = "会员生日", hidden = false, width = 100, orderIndex = 5, align = "center", halign = "center", formatter = "date", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "vip_add", title = "地址", hidden = false, width = 100, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "vip_tel", title = "电话", hidden = false, width = 100, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "mobile", title = "手机", hidden = false, width = 100, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "oper_name", title = "发卡人", hidden = false, width = 100, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "sale_name", title = "发卡营业员", hidden = false, width = 100, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "branch_name", title = "发卡分店", hidden = false, width = 100, orderIndex = 11, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "sale_count", title = "消费次数", hidden = false, width = 100, orderIndex = 12, align = "right", halign = "center", formatter = "int", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "day_notconsume", title = "未消费天数", hidden = false, width = 100, orderIndex = 13, align = "right", halign = "center", formatter = "int", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "oper_date", title = "入会日期", hidden = false, width = 100, orderIndex = 14, align = "center", halign = "center", formatter = "date", sum = "0" }

            };
            // Gives the caller this call's own list.
            return lstGrids;
        }
    }

    /// <summary>
    /// 会员明细
    /// </summary>
    public class RptVipPlusSaleVipDetail : IPrintSettings
    {
        /// <summary>
        /// Returns the ten columns of the member detail report, orderIndex 0 to 9 in list order,
        /// with widths adding up to 1100 (flow_no and oper_date at 150, the rest at 100).
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
          
            // Here oper_date holds the transaction time with "datetime", and the join date uses a
            // separate key, oper_dtdate, with "date". In the member sales summary above, the join
            // date is oper_date itself. The quantity column sale_qty uses "qty" and sale_money
            // uses "amount", and both are right-aligned.
            var lstGrids = new List<PrintGridColumnDTO>()

            {new PrintGridColumnDTO{temp_no = -1, field = "card_no", title = "会员卡号", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "vip_name", title = "姓名", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "flow_no", title = "单号", hidden = false, width = 150, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "oper_date", title = "时间", hidden = false, width = 150, orderIndex = 3, align = "center", halign = "center", formatter = "datetime", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "sale_qty", title = "销售数量", hidden = false, width = 100, orderIndex = 4, align = "right", halign = "center", formatter = "qty", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "sale_money", title = "消费金额", hidden = false, width = 100, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "type_name", title = "卡类等级", hidden = false, width = 100, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 100, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "branch_name", title = "发卡分店", hidden = false, width = 100, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" }
            ,new PrintGridColumnDTO{temp_no = -1, field = "oper_dtdate", title = "入会日期", hidden = false, width = 100, orderIndex = 9, align = "center", halign = "center", formatter = "date", sum = "0" }

            };
            // Nothing is cached, so the next call rebuilds the same ten entries.
            return lstGrids;
        }
    }

    /// <summary>
    /// 会员充值流水表
    /// </summary>
    public class RptVipPlusSaleSave : IPrintSettings
    {
        /// <summary>
        /// Returns the nineteen columns of the member recharge flow report, with widths from 60 to
        /// 200 that add up to 1990.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
           
            // Unlike every other list in this file, these entries set only field, title, width,
            // align, halign, formatter, hidden and orderIndex. That leaves temp_no and sum at
            // whatever PrintGridColumnDTO gives them by default. The plan amount sale_amt and the
            // received amount real_amt are right-aligned with "amount". The purchase time and the
            // plan start and end dates use "datetime" at width 140, and memo is the widest column
            // at 200.
            var lstGrids = new List<PrintGridColumnDTO>()
            {new PrintGridColumnDTO{field="card_type",title="卡类等级",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
            new PrintGridColumnDTO{field="card_id",title="会员ID",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=1},
            new PrintGridColumnDTO{field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=2},
            new PrintGridColumnDTO{field="vip_name",title="姓名",width=60,align="left",halign="center",formatter="",hidden=false,orderIndex=3},
            new PrintGridColumnDTO{field="mobile",title="手机",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=4},
            new PrintGridColumnDTO{field="flow_no",title="单号",width=160,align="left",halign="center",formatter="",hidden=false,orderIndex=5},
            new PrintGridColumnDTO{field="branch_no",title="分店编码",width=70,align="left",halign="center",formatter="",hidden=false,orderIndex=6},
            new PrintGridColumnDTO{field="branch_name",title="分店名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=7},
            new PrintGridColumnDTO{field="plus_no",title="方案编码",width=70,align="left",halign="center",formatter="",hidden=false,orderIndex=8},
            new PrintGridColumnDTO{field="plus_name",title="方案名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=9},
            new PrintGridColumnDTO{field="sale_amt",title="方案金额",width=70,align="right",halign="center",formatter="amount",hidden=false,orderIndex=10},
            new PrintGridColumnDTO{field="real_amt",title="实收金额",width=70,align="right",halign="center",formatter="amount",hidden=false,orderIndex=11},
            new PrintGridColumnDTO{field="pay_name",title="支付方式",width=70,align="right",halign="center",formatter="",hidden=false,orderIndex=11},
            new PrintGridColumnDTO{field="oper_id",title="操作员",width=60,align="left",halign="center",formatter="",hidden=false,orderIndex=12},
            new PrintGridColumnDTO{field="oper_date",title="购买时间",width=140,align="left",halign="center",formatter="datetime",hidden=false,orderIndex=13},
            new PrintGridColumnDTO{field="begin_date",title="方案生效日期",width=140,align="left",halign="center",formatter="datetime",hidden=false,orderIndex=15},
            new PrintGridColumnDTO{field="end_date",title="方案截止日期",width=140,align="left",halign="center",formatter="datetime",hidden=false,orderIndex=16},
            new PrintGridColumnDTO{field="memo",title="备注",width=200,align="left",halign="center",formatter="",hidden=false,orderIndex=17},
             new PrintGridColumnDTO{field="return_flowno",title="退款单号",width=160,align="left",halign="center",formatter="",hidden=false,orderIndex=18}
            };
            // Returns the freshly built list, and no instance state is involved.
            return lstGrids;
        }
    }

    /// <summary>
    /// Lays out a per-item member sales grid: item code and name, quantity sold, sales amount, size
    /// and unit.
    /// </summary>
    public class RptVipPlusSaleItemSum : IPrintSettings
    {
        /// <summary>
        /// Returns six columns, orderIndex 0 to 5 in list order, with widths 120 + 130 + 4 × 100 =
        /// 650.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // sale_qty ("qty") and sale_money ("amount") are right-aligned at width 100, matching
            // the entries with the same keys in the member detail list. The comma after the last
            // entry is accepted by C# collection initializers and adds no element.
            var lstGrids = new List<PrintGridColumnDTO>()
            {new PrintGridColumnDTO{temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" }, 
            new PrintGridColumnDTO{temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 130, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" }, 
            new PrintGridColumnDTO{temp_no = -1, field = "sale_qty", title = "销售数量", hidden = false, width = 100, orderIndex = 2, align = "right", halign = "center", formatter = "qty", sum = "0" }, 
            new PrintGridColumnDTO{temp_no = -1, field = "sale_money", title = "消费金额", hidden = false, width = 100, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0" }, 
            new PrintGridColumnDTO{temp_no = -1, field = "item_size", title = "规格", hidden = false, width = 100, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0"} ,
            new PrintGridColumnDTO{temp_no = -1, field = "unit_no", title = "单位", hidden = false, width = 100, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
            };
            // Gives back this call's own list of six columns.
            return lstGrids;
        }
    }
}
