/*
 * Supplies the per-member detail layout for "RptVipAgeClsComseqAnalysis", flagged
 * "RptVipAgeClsComseqAnalysisDetail". Get returns thirteen left-aligned columns through
 * IColumnSettings. The columns cover member ID, name, sex, birthday, mobile and place of
 * residence, then the dates of the first, second, third and last purchase. They end with the
 * card-issuing store, the issue date and the salesperson.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// No state is kept; every setting is written out literally in Get.
    /// </summary>
    public class RptVipAgeClsComseqAnalysisDetail : IColumnSettings
    {
        /// <summary>
        /// A new list with new entries is built on each call, so callers may edit the result
        /// freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>() 
            {
                new t_sys_grid_column_setting(){flag = "RptVipAgeClsComseqAnalysisDetail", field = "card_id", title = "会员ID", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAgeClsComseqAnalysisDetail", field = "vip_name", title = "会员姓名", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAgeClsComseqAnalysisDetail", field = "vip_sex", title = "性别", width = 50, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAgeClsComseqAnalysisDetail", field = "birthday", title = "会员生日", width = 80, align = "left", halign = "center", formatter = "date", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAgeClsComseqAnalysisDetail", field = "mobile", title = "手机", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAgeClsComseqAnalysisDetail", field = "live_place", title = "居住地", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAgeClsComseqAnalysisDetail", field = "saledate_one", title = "第一次消费", width = 100, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAgeClsComseqAnalysisDetail", field = "saledate_two", title = "第二次消费", width = 100, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAgeClsComseqAnalysisDetail", field = "saledate_three", title = "第三次消费", width = 100, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAgeClsComseqAnalysisDetail", field = "saledate_last", title = "最后一次消费", width = 100, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAgeClsComseqAnalysisDetail", field = "branch_name", title = "发卡门店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAgeClsComseqAnalysisDetail", field = "oper_date", title = "发卡日期", width = 80, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAgeClsComseqAnalysisDetail", field = "sale_name", title = "营销员", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" }
            };


            // Returned as assembled; list position and orderIndex agree for all thirteen entries.
            return columns;
        }
    }
}
