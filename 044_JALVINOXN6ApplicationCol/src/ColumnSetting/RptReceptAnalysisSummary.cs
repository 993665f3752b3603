/*
 * Builds the column definitions for a per-reception consumption summary grid, one
 * t_sys_grid_column_setting per column, all tagged with flag RptReceptAnalysisSummary. Get is the
 * only member and implements IColumnSettings. It keeps no state, so it can be called any number of
 * times in any order. The columns cover branch and reception identifiers, team size, consuming
 * head count, quantity and amount, per-team and per-person averages, the consuming share, and the
 * agency, guide, narrator, driver and reception date.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 营业数据统计
    /// </summary>
    public class RptReceptAnalysisSummary : IColumnSettings
    {
        /// <summary>
        /// Constructs a fresh list of sixteen entries on each call and returns it, so edits one
        /// caller makes to the returned entities never reach another. It takes no arguments and
        /// cannot come back null or empty.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get() {
            // reception_no and record_no are listed after the branch columns, but their orderIndex
            // values are 1 and 0, so list order and orderIndex differ; across the sixteen entries
            // each value from 0 to 15 is used exactly once. The seven count, amount, average and
            // share columns are right-aligned. Of these, sale_qty takes the qty formatter,
            // sale_amt, team_amt_avg and sale_amt_avg take amount, and person_num, sale_person and
            // sale_per have none. The quantity and amount fields here are sale_qty and sale_amt,
            // not sale_qnty and sale_money as in RptReceptAnalysisDetail. recept_date uses date
            // rather than datetime.
            List<JALVINO.XN6.Entity.t_sys_grid_column_setting> list = new List<JALVINO.XN6.Entity.t_sys_grid_column_setting>() { 
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisSummary",field="branch_no",
                        title="分店编码", width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisSummary",field="branch_name",
                        title="分店名称", width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisSummary",field="reception_no",
                        title="接待单号", width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisSummary",field="record_no",
                        title="接待记录号", width=150,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisSummary",field="person_num",
                        title="团队人数", width=80,align="right",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisSummary",field="sale_person",
                        title="消费人数", width=80,align="right",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisSummary",field="sale_qty",
                        title="消费数量", width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisSummary",field="sale_amt",
                        title="消费金额", width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisSummary",field="team_amt_avg",
                        title="团均消费金额", width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisSummary",field="sale_amt_avg",
                        title="人均消费金额", width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""
                        },
                         new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisSummary",field="sale_per",
                        title="消费人数占比", width=90,align="right",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisSummary",field="agency_name",
                        title="旅行社", width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisSummary",field="guide_name",
                        title="导游", width=180,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisSummary",field="narrator_name",
                        title="解说员", width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisSummary",field="driver_name",
                        title="司机", width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisSummary",field="recept_date",
                        title="接待时间", width=100,align="center",halign="center",formatter="date",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""
                        }
            };
            // Returns the freshly built list directly. Every entry in it is sortable, visible and
            // printable with a centred header, and none has an editor, editable value, styler or
            // operator id.
            return list;
        }
    }
}
