/*
 * Supplies the fixed grid column layout for a member structure report: one label column followed
 * by head counts and their matching shares. The single Get method builds a new list of
 * t_sys_grid_column_setting rows on every call and holds no state. A caller can therefore change
 * or reorder the returned list without affecting later calls. The class implements
 * IColumnSettings, the same interface as the other column sets in this namespace, so all of them
 * expose one parameterless Get.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Application.Col.ColumnSettings;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Every row carries flag="RptVipStructuralAnalysisQueryStructure", equal to the class name.
    /// This keeps the rows of this set apart from rows of other sets that use the same
    /// t_sys_grid_column_setting type.
    /// </summary>
    public class RptVipStructuralAnalysisQueryStructure: IColumnSettings
    {
        /// <summary>
        /// Returns 16 rows whose orderIndex runs 0 to 15 in list order, so list position and
        /// orderIndex agree. To keep that true, inserting a column in the middle means shifting
        /// every later orderIndex by one.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // field is the data column each row binds to, title the header text, and formatter a
            // display-format key. Counts use "qty" and shares use "percent", and each _count field
            // is followed by its _percent partner: vip_active_first_count is at orderIndex 5 and
            // vip_active_first_percent at 6. Only section_name is left-aligned; every value column
            // is right-aligned under a centered header. All rows set sortable, hidden and checkbox
            // to "0" and isPrint to "1".
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{field="section_name" ,title= "会员结构",width=120,align="left",halign="center",flag="RptVipStructuralAnalysisQueryStructure",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting{field="vip_count" ,title= "会员数",width=90,align="right",halign="center",flag="RptVipStructuralAnalysisQueryStructure",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting{field="vip_unconsume_count" ,title= "未消费会员",width=90,align="right",halign="center",flag="RptVipStructuralAnalysisQueryStructure",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting{field="vip_active_count" ,title= "活跃会员",width=90,align="right",halign="center",flag="RptVipStructuralAnalysisQueryStructure",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting{field="vip_active_percent" ,title= "活跃会员占比",width=90,align="right",halign="center",flag="RptVipStructuralAnalysisQueryStructure",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting{field="vip_active_first_count" ,title= "活跃会员（1次）",width=100,align="right",halign="center",flag="RptVipStructuralAnalysisQueryStructure",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting{field="vip_active_first_percent" ,title= "活跃会员（1次）占比",width=120,align="right",halign="center",flag="RptVipStructuralAnalysisQueryStructure",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting{field="vip_active_second_count" ,title= "活跃会员（2次）",width=100,align="right",halign="center",flag="RptVipStructuralAnalysisQueryStructure",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting{field="vip_active_second_percent" ,title= "活跃会员（2次）占比",width=120,align="right",halign="center",flag="RptVipStructuralAnalysisQueryStructure",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting{field="vip_active_third_count" ,title= "活跃会员（3次）",width=100,align="right",halign="center",flag="RptVipStructuralAnalysisQueryStructure",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting{field="vip_active_third_percent" ,title= "活跃会员（3次）占比",width=120,align="right",halign="center",flag="RptVipStructuralAnalysisQueryStructure",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting{field="vip_active_forth_count" ,title= "活跃会员（4次以上）",width=120,align="right",halign="center",flag="RptVipStructuralAnalysisQueryStructure",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting{field="vip_active_forth_percent" ,title= "活跃会员（4次以上）占比",width=150,align="right",halign="center",flag="RptVipStructuralAnalysisQueryStructure",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting{field="new_vip_count" ,title= "新会员数量",width=90,align="right",halign="center",flag="RptVipStructuralAnalysisQueryStructure",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting{field="new_vip_consume_count" ,title= "新会员消费人数",width=90,align="right",halign="center",flag="RptVipStructuralAnalysisQueryStructure",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting{field="new_vip_consume_percent" ,title= "新会员消费占比",width=90,align="right",halign="center",flag="RptVipStructuralAnalysisQueryStructure",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""}
            };
            // The list is allocated inside Get and nothing is cached, so each call hands back an
            // independent copy.
            return columns;
        }
    }
}
