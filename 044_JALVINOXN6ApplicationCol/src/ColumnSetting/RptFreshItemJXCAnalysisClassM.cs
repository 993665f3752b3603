/*
 * Builds the grid column definitions for the report flagged RptFreshItemJXCAnalysisClassM, which
 * has twenty columns arranged by branch and item category, with no per-item detail. The list
 * leaves out seven fields that the RptFreshItemJXCAnalysis definitions carry: oper_date, item_no,
 * item_name, item_brand, brand_name, purchase_tax and offline_memo. Every shared field keeps the
 * same width, formatter, sortable flag and orderIndex as in that set. Get uses only literals and
 * returns a fresh list per call.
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
    /// Implements IColumnSettings with no fields, so any instance returns the same twenty columns.
    /// </summary>
    public class RptFreshItemJXCAnalysisClassM : IColumnSettings
    {
        /// <summary>
        /// Allocates a new list and new entries on every call, so changes a caller makes to one
        /// result never show up in another.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The entries are listed in ascending orderIndex: 0, 1, 5, 6, 9, 12, 14, 16, 18, 20,
            // 22, 24, 26, 31, 40, 41, 43, 44, 46 and 47. The gaps come from sharing the values
            // used by RptFreshItemJXCAnalysis. Quantity fields use the "qty" formatter with right
            // alignment and width 110. kb_sale_amt uses "amount", and profit_per, jo_rate and rate
            // use "percent".
            List<t_sys_grid_column_setting> collection = new List<t_sys_grid_column_setting>()
            {
                        new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysisClassM", field="branch_no", title="分店编码", width=90, align="left", halign="center", 
                    formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=0, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysisClassM", field="branch_name", title="分店名称", width=110, align="left", halign="center", 
                    formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=1, editable="", operId=""
                    },
                    
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysisClassM", field="item_clsno", title="类别编码", width=90, align="left", halign="center", 
                    formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=5, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysisClassM", field="item_clsname", title="类别名称", width=110, align="left", halign="center", 
                    formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=6, editable="", operId=""
                    },                    
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysisClassM", field="init_qty", title="期初数量", width=110, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=9, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysisClassM", field="pi_qty", title="采购数量", width=110, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=12, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysisClassM", field="so_qty", title="批发数量", width=110, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=14, editable="", operId=""
                    },	                    
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysisClassM", field="mi_qty", title="调入数量", width=110, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=16, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysisClassM", field="mo_qty", title="调出数量", width=110, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=18, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysisClassM", field="pos_qty", title="pos数量", width=110, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=20, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysisClassM", field="pos_ret_qty", title="pos退货数量", width=110, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=22, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysisClassM", field="pos_send_qty", title="pos赠送数量", width=110, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=24, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysisClassM", field="settle_qty", title="结存数量", width=110, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=26, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysisClassM", field="oo_qty", title="损耗数量", width=110, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=31, editable="", operId=""
                    },      			
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysisClassM", field="branch_clsno", title="区域编码", width=90, align="left", halign="center", 
                    formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=40, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysisClassM", field="branch_clsname", title="区域名称", width=90, align="left", halign="center", 
                    formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=41, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysisClassM", field="kb_sale_amt", title="销售扣补金额", width=120, align="right", halign="center", 
                    formatter="amount", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=43, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysisClassM", field="profit_per", title="毛利率", width=120, align="right", halign="center", 
                    formatter="percent", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=44, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysisClassM", field="jo_rate", title="损耗率", width=110, align="right", halign="center", 
                    formatter="percent", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=46, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptFreshItemJXCAnalysisClassM", field="rate", title="销售占比", width=120, align="right", halign="center", 
                    formatter="percent", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=47, editable="", operId=""
                    },                
            };
            // Six entries set sortable to "0": branch_clsno, branch_clsname, kb_sale_amt,
            // profit_per, jo_rate and rate. The other fourteen set it to "1". Every entry sets
            // hidden "0", checkbox "0" and isPrint "1" and has a centred header.
            return collection;
        }
    }
}
