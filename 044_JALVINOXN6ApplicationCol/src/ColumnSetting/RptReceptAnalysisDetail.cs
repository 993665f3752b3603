/*
 * Builds the fixed set of grid column definitions for a per-item reception sales detail listing,
 * one t_sys_grid_column_setting per column, each tagged with flag RptReceptAnalysisDetail. The
 * class exposes them through its single Get method as its IColumnSettings implementation. Nothing
 * is cached or shared, so the class holds no state and its calls need no particular order. The
 * columns run from branch and reception identifiers, through ticket and item data, prices,
 * quantity and amount, to travel agency, guide, unit, size, category and consumption time. The
 * sortable, hidden, checkbox and isPrint properties are strings holding "0" or "1" rather than
 * bools.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 营业数据统计
    /// </summary>
    public class RptReceptAnalysisDetail : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list on every call, because the list and each entity in it are
        /// created inside the method. A caller may change widths, order or visibility on its copy
        /// without affecting the next call. The result always holds twenty entries in the fixed
        /// order written below. The method takes no input, reads no data and cannot return null or
        /// an empty list.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get() {
            List<JALVINO.XN6.Entity.t_sys_grid_column_setting> list = new List<JALVINO.XN6.Entity.t_sys_grid_column_setting>() { 
                    new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisDetail",field="branch_no",
                        title="分店编码", width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisDetail",field="branch_name",
                        title="分店名称", width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisDetail",field="reception_no",
                        title="接待单号", width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisDetail",field="record_no",
                        title="接待记录号", width=150,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisDetail",field="flow_no",
                        title="小票号", width=150,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisDetail",field="item_no",
                        title="货号", width=110,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisDetail",field="item_name",
                        title="商品名称", width=150,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisDetail",field="item_subno",
                        title="自编码", width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""
                        },
                         new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisDetail",field="sell_way",
                        title="销售方式", width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisDetail",field="source_price",
                        title="原价", width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisDetail",field="sale_price",
                        title="销售价", width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisDetail",field="sale_qnty",
                        title="数量", width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisDetail",field="sale_money",
                        title="销售金额", width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisDetail",field="agency_name",
                        title="旅行社", width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisDetail",field="guide_name",
                        title="导游", width=180,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisDetail",field="unit_no",
                        title="单位", width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisDetail",field="item_size",
                        title="规格", width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisDetail",field="item_clsno",
                        title="类别编码", width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisDetail",field="item_clsname",
                        title="类别名称", width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""
                        },
                        new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptReceptAnalysisDetail",field="oper_date",
                        title="消费时间", width=140,align="center",halign="center",formatter="datetime",editor="",sortable="1",
                        hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""
                        }
            };
            // Hands back the list itself rather than a copy; because it was built in this call, no
            // other caller holds a reference to it. A new column is added as another entry in the
            // initializer above, with the same flag string, since every entry here repeats the
            // class name as its flag.
            return list;
        }
    }
}
