/*
 * Builds the column definitions for a grid that groups reception results by source region, each
 * entry a t_sys_grid_column_setting carrying flag RptReceptProvinceAnalysis. Get, the only member,
 * implements IColumnSettings and keeps no state. After branch code, branch name and source region,
 * the columns give visit count, group head count, consuming head count, consumption amount, three
 * averages and the consuming share.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 营业数据统计
    /// </summary>
    public class RptReceptProvinceAnalysis : IColumnSettings
    {
        /// <summary>
        /// Creates and returns a new eleven-entry list on each call, so the returned entities
        /// belong to the caller alone. It takes no input and never returns null or an empty list.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get() {
            // Here list order and orderIndex agree, running 0 to 10 in the order written, so
            // inserting a column in the middle means renumbering the entries after it to keep that
            // match. Counts and amounts are right-aligned, and only the four money columns use the
            // amount formatter. sale_per is centred, unlike the right-aligned sale_per in
            // RptReceptAnalysisSummary. The averages are named avg_team_amt and avg_sale_amt
            // rather than that class's team_amt_avg and sale_amt_avg.
            List<JALVINO.XN6.Entity.t_sys_grid_column_setting> list = new List<JALVINO.XN6.Entity.t_sys_grid_column_setting>() { 
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptProvinceAnalysis",field="branch_no",
                        title="分店编码", width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""
                        },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptProvinceAnalysis",field="branch_name",
                        title="分店名称", width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""
                        },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptProvinceAnalysis",field="province_name",
                        title="客源地", width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""
                        },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptProvinceAnalysis",field="recept_count",
                        title="来团次数", width=100,align="right",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""
                        },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptProvinceAnalysis",field="person_num",
                        title="来团人数", width=100,align="right",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""
                        },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptProvinceAnalysis",field="sale_person",
                        title="消费人数", width=100,align="right",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""
                        },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptProvinceAnalysis",field="sale_amt",
                        title="消费金额", width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""
                        },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptProvinceAnalysis",field="avg_team_amt",
                        title="团均消费金额", width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""
                        },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptProvinceAnalysis",field="avg_sale_amt",
                        title="人均消费金额", width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""
                        },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptProvinceAnalysis",field="avg_sale_price",
                        title="平均客单价", width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""
                        },
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptProvinceAnalysis",field="sale_per",
                        title="消费人数占比", width=80,align="center",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""
                        }
            };

            // Every entry is sortable, visible and printable with a centred header and no editor
            // or styler, and the list is returned as built.
            return list;
        }
    }
}
