/*
 * Describes the grid columns of a per-salesperson report on newly recruited members. Get builds a
 * fixed list of thirteen column settings: salesperson code and name, then new-member counts,
 * first-purchase figures, spend, returns and per-customer prices. Every entry carries the same
 * flag string. orderIndex counts up from 0 to 12 in list order, so a column's position and its
 * orderIndex agree. Nothing is read from outside or kept between calls: each entry is a literal,
 * so changing a column means editing its initializer here.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.CloudVip;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings and declares no fields, so an instance holds no state and Get
    /// depends on nothing passed in.
    /// </summary>
    public class RptVipNewCustomerRecruitmentAnalysisSaleMan : IColumnSettings
    {

        /// <summary>
        /// Builds and returns a new list on every call, so a caller can sort, filter or change the
        /// entries it gets without affecting what later calls return. The list always has thirteen
        /// entries. Eleven are 100 wide, new_vip_bind_num is 180 and onesale_retnum is 120, so the
        /// widths add up to 11 × 100 + 180 + 120 = 1400.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Each initializer sets the same sixteen properties, all string literals except width
            // and orderIndex, which are numbers. Switches such as sortable, hidden, checkbox and
            // isPrint are written as "0" or "1". The two text columns are left-aligned with an
            // empty formatter. The numeric columns are right-aligned and use qty, percent or
            // amount, and only onesale_rate uses percent. sortable is "1" on every column except
            // new_vip_bind_num and onesale_retnum, which set it to "0".
            List<t_sys_grid_column_setting> lstQuery = new List<t_sys_grid_column_setting>
            {  
                  
                   new t_sys_grid_column_setting
                    {
                          // The flag repeats the class name and reads the same in all thirteen
                          // entries. A column added to this list needs that exact value and the
                          // next orderIndex, 13, to continue the sequence.
                          flag="RptVipNewCustomerRecruitmentAnalysisSaleMan",
                              field="sale_id",
                                  title="营销员编码",
                                      width=100,
                                  align="left",
                              halign="center",
                              formatter="",
                              editor="",
                              sortable="1",
                              hidden="0",
                              checkbox="0",
                              isPrint="1",
                              styler="",
                              orderIndex=0,
                              editable="",
                              operId="",
                    },
new t_sys_grid_column_setting
{
    flag="RptVipNewCustomerRecruitmentAnalysisSaleMan",
        field="sale_name",
            title="营销员名称",
                width=100,
            align="left",
        halign="center",
        formatter="",
        editor="",
        sortable="1",
        hidden="0",
        checkbox="0",
        isPrint="1",
        styler="",
        orderIndex=1,
        editable="",
        operId="",
},
new t_sys_grid_column_setting
{
    flag="RptVipNewCustomerRecruitmentAnalysisSaleMan",
        field="new_vip_num",
            title="新增会员数",
                width=100,
            align="right",
        halign="center",
        formatter="qty",
        editor="",
        sortable="1",
        hidden="0",
        checkbox="0",
        isPrint="1",
        styler="",
        orderIndex=2,
        editable="",
        operId="",
},
new t_sys_grid_column_setting
{
    flag="RptVipNewCustomerRecruitmentAnalysisSaleMan",
        field="new_vip_bind_num",
            title="新增会员绑定数",
                width=180,
            align="right",
        halign="center",
        formatter="qty",
        editor="",
        sortable="0",
        hidden="0",
        checkbox="0",
        isPrint="1",
        styler="",
        orderIndex=3,
        editable="",
        operId="",
},
new t_sys_grid_column_setting
{
    flag="RptVipNewCustomerRecruitmentAnalysisSaleMan",
        field="onesale_num",
            title="一购人数",
                width=100,
            align="right",
        halign="center",
        formatter="qty",
        editor="",
        sortable="1",
        hidden="0",
        checkbox="0",
        isPrint="1",
        styler="",
        orderIndex=4,
        editable="",
        operId="",
},
new t_sys_grid_column_setting
{
    flag="RptVipNewCustomerRecruitmentAnalysisSaleMan",
        field="onesale_rate",
            title="一购转化率",
                width=100,
            align="right",
        halign="center",
        formatter="percent",
        editor="",
        sortable="1",
        hidden="0",
        checkbox="0",
        isPrint="1",
        styler="",
        orderIndex=5,
        editable="",
        operId="",
},
new t_sys_grid_column_setting
{
    flag="RptVipNewCustomerRecruitmentAnalysisSaleMan",
        field="onesale_amt",
            title="一购金额",
                width=100,
            align="right",
        halign="center",
        formatter="amount",
        editor="",
        sortable="1",
        hidden="0",
        checkbox="0",
        isPrint="1",
        styler="",
        orderIndex=6,
        editable="",
        operId="",
},
new t_sys_grid_column_setting
{
    flag="RptVipNewCustomerRecruitmentAnalysisSaleMan",
        field="onesale_saleamt",
            title="消费金额",
                width=100,
            align="right",
        halign="center",
        formatter="amount",
        editor="",
        sortable="1",
        hidden="0",
        checkbox="0",
        isPrint="1",
        styler="",
        orderIndex=7,
        editable="",
        operId="",
},
new t_sys_grid_column_setting
{
    flag="RptVipNewCustomerRecruitmentAnalysisSaleMan",
        field="onesale_salenum",
            title="消费单数",
                width=100,
            align="right",
        halign="center",
        formatter="qty",
        editor="",
        sortable="1",
        hidden="0",
        checkbox="0",
        isPrint="1",
        styler="",
        orderIndex=8,
        editable="",
        operId="",
},
new t_sys_grid_column_setting
{
    flag="RptVipNewCustomerRecruitmentAnalysisSaleMan",
        field="onesale_retamt",
            title="退货金额",
                width=100,
            align="right",
        halign="center",
        formatter="amount",
        editor="",
        sortable="1",
        hidden="0",
        checkbox="0",
        isPrint="1",
        styler="",
        orderIndex=9,
        editable="",
        operId="",
},
new t_sys_grid_column_setting
{
    flag="RptVipNewCustomerRecruitmentAnalysisSaleMan",
        field="onesale_retnum",
            title="退货客单数",
                width=120,
            align="right",
        halign="center",
        formatter="qty",
        editor="",
        sortable="0",
        hidden="0",
        checkbox="0",
        isPrint="1",
        styler="",
        orderIndex=10,
        editable="",
        operId="",
},
new t_sys_grid_column_setting
{
    flag="RptVipNewCustomerRecruitmentAnalysisSaleMan",
        field="cust_price",
            title="客单价",
                width=100,
            align="right",
        halign="center",
        formatter="amount",
        editor="",
        sortable="1",
        hidden="0",
        checkbox="0",
        isPrint="1",
        styler="",
        orderIndex=11,
        editable="",
        operId="",
},
new t_sys_grid_column_setting
{
    flag="RptVipNewCustomerRecruitmentAnalysisSaleMan",
        field="cust_avg_price",
            title="客均价",
                width=100,
            align="right",
        halign="center",
        formatter="amount",
        editor="",
        sortable="1",
        hidden="0",
        checkbox="0",
        isPrint="1",
        styler="",
        orderIndex=12,
        editable="",
        operId="",
},


            };

            // Every column goes back with hidden "0" and isPrint "1", so none is marked hidden or
            // kept out of printing by this list.
            return lstQuery;
        }
    }
}
