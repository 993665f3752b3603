/*
 * Supplies the fixed default column layout for the promotion plan query's print grid. Get builds a
 * fresh list of 26 PrintGridColumnDTO entries on each call and returns it through IPrintSettings.
 * Nothing is kept between calls, so a caller can reorder or edit the returned list without
 * changing what the next call returns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// One of several IPrintSettings implementations in this namespace, each of which hard-codes
    /// the layout of one report; this one keeps no state.
    /// </summary>
    public class RptPromotionPlanQuery : IPrintSettings
    {
        /// <summary>
        /// Sets only field, title, width and orderIndex on every column, plus formatter on twelve
        /// of them. Hidden, align, halign and sum are left to whatever PrintGridColumnDTO supplies
        /// by default, whereas the two layouts below set every one of these properties explicitly.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry carries temp_no -1, and the entries are listed in non-decreasing
            // orderIndex, so list position and orderIndex give the same left-to-right order.
            // Widths run from 60 for supcust_no up to 200 for plan_name, and all 26 widths add up
            // to 2550, which is the full row width if every column is shown.
            List<PrintGridColumnDTO> listcol = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO {temp_no = -1,field = "plan_no",title = "方案编号",width = 140,orderIndex = 0,formatter = "sheetNo"},

                new PrintGridColumnDTO {temp_no = -1,field = "plan_name",title = "方案名称",width = 200,orderIndex = 1},

                new PrintGridColumnDTO {temp_no = -1,field = "approve_flag",title = "方案状态",width = 70,orderIndex = 2},

                new PrintGridColumnDTO {temp_no = -1,field = "rule_no",title = "促销类型",width = 170,orderIndex = 3,formatter = "ruleNo"},

                new PrintGridColumnDTO {temp_no = -1,field = "range_flag",title = "促销范围",width = 80,orderIndex = 4,formatter = "range"},

                new PrintGridColumnDTO {temp_no = -1,field = "parstop",title = "是否已终止",width = 90,orderIndex = 5},
                    
                new PrintGridColumnDTO {temp_no = -1,field = "item_no",title = "货号",width = 120,orderIndex = 6},

                new PrintGridColumnDTO {temp_no = -1,field = "item_subno",title = "自编码",width = 100,orderIndex = 7},

                new PrintGridColumnDTO {temp_no = -1,field = "item_name",title = "品名",width = 130,orderIndex = 8},

                new PrintGridColumnDTO {temp_no = -1,field = "cls_no",title = "类别",width = 90,orderIndex = 9},

                new PrintGridColumnDTO {temp_no = -1,field = "item_clsname",title = "类别名称",width = 100,orderIndex = 10},

                new PrintGridColumnDTO {temp_no = -1,field = "brand_no",title = "品牌",width = 90,orderIndex = 11},

                new PrintGridColumnDTO {temp_no = -1,field = "item_brandname",title = "品牌名称",width = 100,orderIndex = 12},

                new PrintGridColumnDTO {temp_no = -1,field = "supcust_no",title = "供应商",width = 60,orderIndex = 13},

                new PrintGridColumnDTO {temp_no = -1,field = "sup_name",title = "供应商名称",width = 100,orderIndex = 13},

                new PrintGridColumnDTO {temp_no = -1,field = "amt",title = "买满金额",width = 90,orderIndex = 13,formatter = "amount"},

                new PrintGridColumnDTO {temp_no = -1,field = "qty",title = "买满数量",width = 90,orderIndex = 14,formatter = "qty"},

                new PrintGridColumnDTO {temp_no = -1,field = "rate",title = "折扣/特价",width = 90,orderIndex = 15,formatter = "rate"},

                new PrintGridColumnDTO {temp_no = -1,field = "item_barcode",title = "批次范围",width = 90,orderIndex = 16,formatter = "itemBarcode"},

                new PrintGridColumnDTO {temp_no = -1,field = "begin_date",title = "开始日期",width = 75,orderIndex = 17,formatter = "date"},

                new PrintGridColumnDTO {temp_no = -1,field = "end_date",title = "结束日期",width = 75,orderIndex = 18,formatter = "date"},

                new PrintGridColumnDTO {temp_no = -1,field = "begin_time",title = "开始时段",width = 65,orderIndex = 19,},

                new PrintGridColumnDTO {temp_no = -1,field = "end_time",title = "结束时段",width = 65,orderIndex = 20},

                new PrintGridColumnDTO {temp_no = -1,field = "branch",title = "促销分店范围",width = 90,orderIndex = 21,formatter = "branch"},

                new PrintGridColumnDTO {temp_no = -1,field = "vip_type",title = "促销会员范围",width = 90,orderIndex = 22,formatter = "vipType"},

                new PrintGridColumnDTO {temp_no = -1,field = "except_item",title = "不参与商品范围",width = 90,orderIndex = 23,formatter = "exceptItem"},

            };

            // The list is made entirely of literals, so it always holds the same 26 columns and is
            // never empty.
            return listcol;
        }
    }
}
