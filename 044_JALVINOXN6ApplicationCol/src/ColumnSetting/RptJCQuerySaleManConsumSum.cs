/*
 * Builds the fixed six-column grid definition for the salesperson consumption summary page and
 * returns it from Get. Every entry is flagged "RptJCQuerySaleManConsumSum", and orderIndex runs 0
 * to 5 in written order. A new list is created on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    ///营业员消费统计 页面列设置项列表（无数据则不生成）
    /// </summary>
    public class RptJCQuerySaleManConsumSum : IColumnSettings
    {
        /// <summary>
        /// 营业员消费统计，列设置项
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {

            #region 列设置项列表
            // The salesperson name key here is sale_name, not the sale_man_name used by the
            // remaining-project list. tot_num is right-aligned with no formatter, while real_money
            // uses "amount".
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>() 
            {
                new t_sys_grid_column_setting(){flag="RptJCQuerySaleManConsumSum",field="sale_man",title="营业员编码",width=110,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQuerySaleManConsumSum",field="sale_name",title="营业员名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQuerySaleManConsumSum",field="server_id",title="方案类型",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQuerySaleManConsumSum",field="server_name",title="方案名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQuerySaleManConsumSum",field="tot_num",title="消费次数",width=80,align="right",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQuerySaleManConsumSum",field="real_money",title="消费金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""}
            };
            
            #endregion
            // Returns the six entries, sale_man through real_money.
            return columns;
        }
    }
}
