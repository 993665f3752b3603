/*
 * Builds the full grid column definitions for the report flagged RptFreshItemJXCAnalysis, one
 * entry per data field. The columns cover branch and item identity, the opening, movement and
 * closing quantities, purchase tax, region, a memo, a sales deduction amount and three percentage
 * ratios. Get creates every entry from literals, touches no database or shared state, and returns
 * a fresh list on each call. The orderIndex values are hard-coded, so a new column needs an unused
 * orderIndex that places it where intended relative to the others.
 */
using System.Collections.Generic;
using JALVINO_DP.Application.Fac.Utils;
using JALVINO_DP.Application.Fac.DataAccess;
using JALVINO_DP.Domain;
using JALVINO_DP.Framework.Domain.Data;
using JALVINO.XN6.Entity;
using System.Data.SqlClient;
using JALVINO.XN6.Application.Col.ColumnSetting.Interface;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields, so every instance produces the same columns.
    /// RptFreshItemJXCAnalysisClassM below repeats a subset of these entries with the same
    /// orderIndex values.
    /// </summary>
    public class RptFreshItemJXCAnalysis : IColumnSettings
    {
        /// <summary>
        /// Creates 27 new entries on every call, so edits a caller makes to the returned list or
        /// its items do not carry over to the next call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The entries are listed in ascending orderIndex. The values run 0 through 9 for the
            // identity fields, then 12, 14, 16, 18, 20, 22, 24, 26 and 31 for the quantities, 37
            // for purchase_tax and 40 to 47 for the rest. Text and the oper_date column are left
            // aligned; numeric columns are right aligned. The formatter follows the value kind:
            // "date" for oper_date, "qty" for the ten quantity fields, "amount" for purchase_tax
            // and kb_sale_amt, and "percent" for profit_per, jo_rate and rate. Each header is
            // centred.
            List<t_sys_grid_column_setting> collection = new List<t_sys_grid_column_setting>()
            {
                                new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="branch_no", title="分店编码", width=90, align="left", halign="center", 
                    formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=0, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="branch_name", title="分店名称", width=110, align="left", halign="center", 
                    formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=1, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="oper_date", title="期间", width=90, align="left", halign="center", 
                    formatter="date", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=2, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="item_no", title="货号", width=120, align="left", halign="center", 
                    formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=3, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="item_name", title="品名", width=150, align="left", halign="center", 
                    formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=4, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="item_clsno", title="类别编码", width=90, align="left", halign="center", 
                    formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=5, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="item_clsname", title="类别名称", width=110, align="left", halign="center", 
                    formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=6, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="item_brand", title="品牌编码", width=90, align="left", halign="center", 
                    formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=7, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="brand_name", title="品牌名称", width=110, align="left", halign="center", 
                    formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=8, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="init_qty", title="期初数量", width=110, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=9, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="pi_qty", title="采购数量", width=110, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=12, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="so_qty", title="批发数量", width=110, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=14, editable="", operId=""
                    },	                    
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="mi_qty", title="调入数量", width=110, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=16, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="mo_qty", title="调出数量", width=110, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=18, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="pos_qty", title="pos数量", width=110, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=20, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="pos_ret_qty", title="pos退货数量", width=110, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=22, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="pos_send_qty", title="pos赠送数量", width=110, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=24, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="settle_qty", title="结存数量", width=110, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=26, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="oo_qty", title="损耗数量", width=110, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=31, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="purchase_tax", title="进项税", width=90, align="right", halign="center", 
                    formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=37, editable="", operId=""
                    },
                    					
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="branch_clsno", title="区域编码", width=90, align="left", halign="center", 
                    formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=40, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="branch_clsname", title="区域名称", width=90, align="left", halign="center", 
                    formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=41, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="offline_memo", title="特殊说明", width=120, align="left", halign="center", 
                    formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=42, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="kb_sale_amt", title="销售扣补金额", width=120, align="right", halign="center", 
                    formatter="amount", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=43, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="profit_per", title="毛利率", width=120, align="right", halign="center", 
                    formatter="percent", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=44, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="jo_rate", title="损耗率", width=110, align="right", halign="center", 
                    formatter="percent", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=46, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysis", field="rate", title="销售占比", width=120, align="right", halign="center", 
                    formatter="percent", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=47, editable="", operId=""
                    },                      
            };
            // Of the 27 entries, eight set sortable to "0": oper_date, branch_clsno,
            // branch_clsname, offline_memo, kb_sale_amt, profit_per, jo_rate and rate. Every other
            // entry sets it to "1". All entries set hidden "0", checkbox "0" and isPrint "1", and
            // leave editor, styler, editable and operId empty.
            return collection;
        }
    }
}
