/*
 * Sets out the default grid columns for the category cross-purchase analysis as fourteen records
 * flagged "RptVipClassCrossBuyAnalysis". Get builds a new list on every call and returns it
 * unsorted, so list order matches orderIndex 0 to 13. The layout starts with store and category
 * code and name. It then repeats one pattern five times: a category-name column titled Top1 to
 * Top5, followed by its penetration-rate column. No column is sortable, hidden or left out of
 * print.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    ///  品类交叉购买分析
    /// </summary>
    public class RptVipClassCrossBuyAnalysis : IColumnSettings
    {
        /// <summary>
        /// Stateless. Every call returns new records, so a caller can change them without any
        /// effect on the next call.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // Each TopN pair takes two orderIndex slots, which puts the name for rank N at 2N+2
            // and its rate at 2N+3. For Top3 that gives 8 and 9, as in the rows below. All five
            // rate columns share the title 渗透率, so only their field names, top1_percent to
            // top5_percent, tell them apart. A Top6 pair would land at 14 and 15, with field names
            // that follow the same topN_ pattern.
            List<JALVINO.XN6.Entity.t_sys_grid_column_setting> columnSetting = new List<Entity.t_sys_grid_column_setting>()
            {
                  new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossBuyAnalysis", field = "branch_no", title ="分店编码", width =100 , align="left", halign="center", formatter="",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=0,editable="",operId=""},
                  new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossBuyAnalysis", field = "branch_name", title ="分店名称", width =100 , align="left", halign="center", formatter="",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=1,editable="",operId=""},
                 new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossBuyAnalysis", field = "item_clsno", title ="类别编码", width =100 , align="left", halign="center", formatter="",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=2,editable="",operId=""},
                 new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossBuyAnalysis", field = "item_clsname", title ="类别名称", width =100 , align="left", halign="center", formatter="",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=3,editable="",operId=""},
                new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossBuyAnalysis", field = "top1_item_clsname", title ="Top1", width =100 , align="left", halign="center", formatter="",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=4,editable="",operId=""},
                new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossBuyAnalysis", field = "top1_percent", title ="渗透率", width =80 , align="right", halign="center", formatter="percent",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=5,editable="",operId=""},
                new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossBuyAnalysis", field = "top2_item_clsname", title ="Top2", width =100 , align="left", halign="center", formatter="",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=6,editable="",operId=""},
                new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossBuyAnalysis", field = "top2_percent", title ="渗透率", width =80 , align="right", halign="center", formatter="percent",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=7,editable="",operId=""},
                new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossBuyAnalysis", field = "top3_item_clsname", title ="Top3", width =100 , align="left", halign="center", formatter="",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=8,editable="",operId=""},
                new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossBuyAnalysis", field = "top3_percent", title ="渗透率", width =80 , align="right", halign="center", formatter="percent",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=9,editable="",operId=""},
                 new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossBuyAnalysis", field = "top4_item_clsname", title ="Top4", width =100 , align="left", halign="center", formatter="",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=10,editable="",operId=""},
                new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossBuyAnalysis", field = "top4_percent", title ="渗透率", width =80 , align="right", halign="center", formatter="percent",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=11,editable="",operId=""},
                new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossBuyAnalysis", field = "top5_item_clsname", title ="Top5", width =100 , align="left", halign="center", formatter="",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=12,editable="",operId=""},
                new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossBuyAnalysis", field = "top5_percent", title ="渗透率", width =80 , align="right", halign="center", formatter="percent",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=13,editable="",operId=""}
            };

            // Returned as built, and nothing reorders the rows.
            return columnSetting;
        }
    }
}
