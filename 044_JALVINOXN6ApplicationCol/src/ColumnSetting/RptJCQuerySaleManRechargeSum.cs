/*
 * Builds the fixed seven-column grid definition for the salesperson recharge summary page and
 * returns it from Get. Every entry is flagged "RptJCQuerySaleManRechargeSum", with orderIndex
 * running 0 to 6 in written order. It shares its first four columns with the consumption summary
 * list and adds recharge totals. Each call builds a new list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    ///营业员充值统计 页面列设置项列表（无数据则不生成）
    /// </summary>
    public class RptJCQuerySaleManRechargeSum : IColumnSettings
    {
        /// <summary>
        /// 营业员充值统计，列设置项
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {

            #region 列设置项列表
            // tot_num here is left-aligned with the "orderCount1" formatter, unlike the
            // right-aligned tot_num in the consumption summary. Both tot_money and real_money are
            // right-aligned and use "amount".
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>() 
            {
                new t_sys_grid_column_setting(){flag="RptJCQuerySaleManRechargeSum",field="sale_man",title="营业员编码",width=110,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQuerySaleManRechargeSum",field="sale_name",title="营业员名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQuerySaleManRechargeSum",field="server_id",title="方案类型",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQuerySaleManRechargeSum",field="server_name",title="方案名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQuerySaleManRechargeSum",field="tot_num",title="充值总次数",width=80,align="left",halign="center",formatter="orderCount1",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQuerySaleManRechargeSum",field="tot_money",title="充值总金额",width=110,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptJCQuerySaleManRechargeSum",field="real_money",title="实收金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""}                
            };
            
            #endregion
            // Returns the seven entries, sale_man through real_money.
            return columns;
        }
    }
}
