/*
 * Builds two grid column layouts for member recharge-item reports. RptVipTendSumQueryGet lists
 * individual withdrawals against an item, with the quantity and amount taken and what remains
 * afterwards. RptVipTendSumQueryItem lists each member's item with its limit, consumed and
 * remaining quantities. Both implement IColumnSettings through one Get method that allocates a new
 * list of t_sys_grid_column_setting rows per call and keeps no state. Each row's flag equals its
 * class name, which keeps the two sets apart even though their first four columns (card_id,
 * vip_name, item_no, item_name) share titles and widths.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Application.Col.ColumnSettings;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Withdrawal set of 17 columns. Every column is sortable="1", unlike the analysis sets, which
    /// use "0". Every column also has hidden and checkbox "0" and isPrint "1".
    /// </summary>
    public class RptVipTendSumQueryGet: IColumnSettings
    {
        /// <summary>
        /// orderIndex runs 0 to 16 in the same order as the list. Adding a column means giving it
        /// the next index, or renumbering every column after the insertion point.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
           
                // The quantities real_qty and remain_qty use the "qty" formatter. The money fields
                // extract_amt and surplus_amt use "price" rather than "amount". The two date
                // fields differ: oper_date uses "datetime" and end_date only "date". Both date
                // fields are centered, while other text is left-aligned and numbers are
                // right-aligned. flow_no is the widest column at 150, end_date and memo are 110,
                // and all others are 100.
                List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>
                    {
                            new t_sys_grid_column_setting{field="card_id" ,title= "会员ID",width=100,align="left",halign="center",flag="RptVipTendSumQueryGet",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                            new t_sys_grid_column_setting{field="vip_name" ,title= "会员名称",width=100,align="left",halign="center",flag="RptVipTendSumQueryGet",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                            new t_sys_grid_column_setting{field="item_no" ,title= "充值项目",width=100,align="left",halign="center",flag="RptVipTendSumQueryGet",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                            new t_sys_grid_column_setting{field="item_name" ,title= "项目名称",width=100,align="left",halign="center",flag="RptVipTendSumQueryGet",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                            new t_sys_grid_column_setting{field="flow_no" ,title= "单号",width=150,align="left",halign="center",flag="RptVipTendSumQueryGet",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                            new t_sys_grid_column_setting{field="real_qty" ,title= "提取数量",width=100,align="right",halign="center",flag="RptVipTendSumQueryGet",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                            new t_sys_grid_column_setting{field="extract_amt" ,title= "提取金额",width=100,align="right",halign="center",flag="RptVipTendSumQueryGet",formatter="price",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                            new t_sys_grid_column_setting{field="remain_qty" ,title= "提后数量",width=100,align="right",halign="center",flag="RptVipTendSumQueryGet",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                            new t_sys_grid_column_setting{field="surplus_amt" ,title= "提后参考金额",width=100,align="right",halign="center",flag="RptVipTendSumQueryGet",formatter="price",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                            new t_sys_grid_column_setting{field="oper_name" ,title= "操作员",width=100,align="left",halign="center",flag="RptVipTendSumQueryGet",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                            new t_sys_grid_column_setting{field="sale_man" ,title= "营业员",width=100,align="left",halign="center",flag="RptVipTendSumQueryGet",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                            new t_sys_grid_column_setting{field="oper_date" ,title= "时间",width=100,align="center",halign="center",flag="RptVipTendSumQueryGet",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                            new t_sys_grid_column_setting{field="branch_no" ,title= "分店编号",width=100,align="left",halign="center",flag="RptVipTendSumQueryGet",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                            new t_sys_grid_column_setting{field="branch_name" ,title= "分店名称",width=100,align="left",halign="center",flag="RptVipTendSumQueryGet",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                            new t_sys_grid_column_setting{field="vip_tel" ,title= "会员电话",width=100,align="left",halign="center",flag="RptVipTendSumQueryGet",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                            new t_sys_grid_column_setting{field="end_date" ,title= "项目结束日期",width=110,align="center",halign="center",flag="RptVipTendSumQueryGet",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                            new t_sys_grid_column_setting{field="memo" ,title= "备注",width=110,align="left",halign="center",flag="RptVipTendSumQueryGet",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""}
                        };
                // Returns the freshly built list; a caller may change it without affecting later
                // calls.
                return columns;                
        }
    }
    /// <summary>
    /// Item balance set of 12 columns, again all sortable "1". As their titles state, limit_qty is
    /// the set quantity, real_qty the consumed part and leave_qty the remainder.
    /// </summary>
    public class RptVipTendSumQueryItem: IColumnSettings
    {
        /// <summary>
        /// orderIndex runs 0 to 11 in list order, with the comments field closing the list at 11.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            
                // Numeric columns are right-aligned: the three quantities use "qty", sale_price
                // uses "price" and limit_amt uses "amount", so unit price and total are formatted
                // by different keys. real_qty appears in both sets with different titles: the
                // extracted quantity in the withdrawal set and the consumed quantity here. The
                // remark column is field comments here but memo in the withdrawal set, so mapping
                // code cannot assume the same field names across the two sets. All columns are 100
                // wide.
                List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>
                    {
                               new t_sys_grid_column_setting{field="card_id" ,title= "会员ID",width=100,align="left",halign="center",flag="RptVipTendSumQueryItem",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                               new t_sys_grid_column_setting{field="vip_name" ,title= "会员名称",width=100,align="left",halign="center",flag="RptVipTendSumQueryItem",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                               new t_sys_grid_column_setting{field="item_no" ,title= "充值项目",width=100,align="left",halign="center",flag="RptVipTendSumQueryItem",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                               new t_sys_grid_column_setting{field="item_name" ,title= "项目名称",width=100,align="left",halign="center",flag="RptVipTendSumQueryItem",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                               new t_sys_grid_column_setting{field="limit_qty" ,title= "限定数量",width=100,align="right",halign="center",flag="RptVipTendSumQueryItem",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                               new t_sys_grid_column_setting{field="real_qty" ,title= "已消费数量",width=100,align="right",halign="center",flag="RptVipTendSumQueryItem",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                               new t_sys_grid_column_setting{field="leave_qty" ,title= "剩余数量",width=100,align="right",halign="center",flag="RptVipTendSumQueryItem",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                               new t_sys_grid_column_setting{field="sale_price" ,title= "消费价",width=100,align="right",halign="center",flag="RptVipTendSumQueryItem",formatter="price",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                               new t_sys_grid_column_setting{field="limit_amt" ,title= "金额",width=100,align="right",halign="center",flag="RptVipTendSumQueryItem",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                               new t_sys_grid_column_setting{field="branch_no" ,title= "分店编号",width=100,align="left",halign="center",flag="RptVipTendSumQueryItem",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                               new t_sys_grid_column_setting{field="branch_name" ,title= "分店名称",width=100,align="left",halign="center",flag="RptVipTendSumQueryItem",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                               new t_sys_grid_column_setting{field="comments" ,title= "备注",width=100,align="left",halign="center",flag="RptVipTendSumQueryItem",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""}
                           };
                // A new list is returned on every call, and nothing is cached.
                return columns;
        }
    }
}
