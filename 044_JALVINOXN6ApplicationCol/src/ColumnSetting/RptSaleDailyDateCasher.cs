/*
 * Supplies the fixed column layout for a daily sales grid that is broken down by store, date,
 * cashier and payment method. Each entry is a t_sys_grid_column_setting record, and every one
 * carries the flag "RptSaleDailyDateCasher". Get takes no input and reads no state, so its result
 * depends only on the values written here. The columns run from region and store codes and names,
 * through the operation date and the cashier, to one amount column per payment method, and end
 * with three total columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through its single member Get. The class holds no fields, so any
    /// instance can serve any number of calls, and two instances return equal lists.
    /// </summary>
    public class RptSaleDailyDateCasher : IColumnSettings
    {
        /// <summary>
        /// Returns 30 column settings in the order they are written. Every call allocates a new
        /// list and new setting objects. A caller that changes a width, hides a column or reorders
        /// entries therefore affects only its own copy, and the next call again yields the values
        /// written below.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The switch-like fields are strings, not booleans: hidden is "0", checkbox is "0" and
            // isPrint is "1" on every entry. sortable is "0" only for the two region columns and
            // "1" for all the others. Text columns are left-aligned at width 80. oper_date is
            // centered at width 100 with formatter "date". Every money column is right-aligned at
            // width 90 with formatter "amount", and all headers are centered. editor, styler and
            // operId are empty on every entry. Cash is split into renminbi, Hong Kong dollar and
            // US dollar columns. The last three fields hold the total, the total converted to
            // renminbi, and the amount actually received. orderIndex rises strictly with list
            // position, so sorting by it leaves the order unchanged.
            List<t_sys_grid_column_setting> settings = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="branch_clsno",title="区域编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=0,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="branch_clsname",title="区域名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=1,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=2,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=3,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="oper_date",title="操作日期",width=100,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=4,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="oper_id",title="收银员编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=5,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="oper_name",title="收银员名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=6,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sale_cash_RMB",title="人民币现金",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=7,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sale_cash_HKD",title="港币现金",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=8,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sale_cash_USD",title="美元现金",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=9,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sale_bill_RMB",title="支票",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=10,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sale_card_BANK",title="银行卡",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=11,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sale_card_SAV",title="储值卡",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=12,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sale_card_SHP",title="购物卡（券号）",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=14,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sale_card_VIP",title="积分付款",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=15,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sale_cash_GZH",title="挂账金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=16,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sale_cash_GHK",title="挂账回款金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=17,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sale_CHG",title="抹零金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=18,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="other_payway",title="其他方式",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=19,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sale_zfb",title="支付宝",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=20,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sale_wzf",title="商城微支付",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=21,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sale_wxf",title="线下微支付",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=22,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sale_spay_swx",title="NovaPay_微信",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=23,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sale_spay_szf",title="NovaPay_支付宝",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=24,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sale_spay_sup",title="NovaPay_云闪付",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=25,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="trade_cash_RMB",title="收支现金",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=26,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sale_cash_djf",title="订金付款",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=27,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sum_pay_RMB",title="合计",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=28,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sum_pay_RMB_CONVERT",title="合计[折合人民币]",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=29,operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleDailyDateCasher",field="sum_pay_sj",title="实收金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=30,operId=""}
            };

            // Returns the list itself, not a copy or a read-only view. Because the list was
            // created inside this call, no other code holds a reference to it.
            return settings;
        }
    }
}
