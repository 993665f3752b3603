/*
 * Defines the column layout of the report tagged "ShiftDailyRpt", a breakdown of takings by
 * payment method per shift and cashier for each store and store area. ShiftDailyRpt's Get is the
 * sole member, and each call builds thirty new t_sys_grid_column_setting records and returns them.
 * The columns fall into three runs: seven identifying columns, then twenty money columns, then
 * three closing totals. The money columns cover payment methods and adjustments such as cash in
 * three currencies, cheque, bank card, stored-value card, credit sales and their repayment,
 * rounding write-off and deposits. No state is shared between calls, and orderIndex runs 0 to 29
 * without gaps or repeats.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// ShiftDailyRpt implements IColumnSettings and has no fields. Adding or removing a
    /// payment-method column is purely an edit to the initializers in Get, keeping orderIndex in
    /// step with list position.
    /// </summary>
    public class ShiftDailyRpt : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on each call. Unlike MSQueryGrid, ShiftCashierSumRpt,
        /// ShiftJKDetailRpt and ShiftJKRpt, no entry here assigns editable, so that property keeps
        /// whatever default t_sys_grid_column_setting gives it. checkbox is "0" on every entry
        /// rather than "". Every entry also has hidden "0" and isPrint "1". sortable is "0" on the
        /// two area columns, branch_clsno and branch_clsname, and "1" on the other twenty-eight.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The thirty entries are added in written order. Positions 0 to 6 hold the identifying
            // columns (area, store, shift and cashier codes and names), which are 80 wide, left
            // aligned and have formatter "". Positions 7 to 29 are 90 wide, right aligned and all
            // use the "amount" formatter name. For example, sale_cash_HKD sits at orderIndex 8,
            // between the RMB cash column at 7 and the USD cash column at 9. The totals
            // sum_pay_RMB, sum_pay_RMB_CONVERT and sum_pay_sj come last at 27, 28 and 29. A new
            // payment column therefore belongs before them, with the totals' indices each raised
            // by one.
            List<t_sys_grid_column_setting> ls = new List<t_sys_grid_column_setting>() {
                         new t_sys_grid_column_setting
                         {
                            // The flag "ShiftDailyRpt" is repeated on each of the thirty records,
                            // so every record on its own names its report. Titles are Chinese
                            // captions: the two area columns are titled area code and area name,
                            // and the last three read total, total converted to RMB, and amount
                            // actually received. halign is "center" on every entry regardless of
                            // cell alignment. styler, editor and operId are "" on all thirty
                            // entries.
                            flag="ShiftDailyRpt",
                             field="branch_clsno",
                             title="区域编码",
                             width=80,
                             align="left",
                             halign="center",
                             formatter="",
                             editor="",
                             sortable="0",
                             hidden="0",
                             checkbox="0",
                             isPrint="1",
                             styler="",
                             orderIndex=0,
                              operId=""
                         },
                         new t_sys_grid_column_setting
                         {
                             flag="ShiftDailyRpt",
                             field="branch_clsname",
                             title="区域名称",
                             width=80,
                             align="left",
                             halign="center",
                             formatter="",
                             editor="",
                             sortable="0",
                             hidden="0",
                             checkbox="0",
                             isPrint="1",
                             styler="",
                             orderIndex=1,
                              operId=""
                         },
                        new t_sys_grid_column_setting
                        {
                            flag="ShiftDailyRpt",
                             field="branch_no",
                             title="分店编码",
                             width=80,
                             align="left",
                             halign="center",
                             formatter="",
                             editor="",
                             sortable="1",
                             hidden="0",
                             checkbox="0",
                             isPrint="1",
                             styler="",
                             orderIndex=2,
                              operId=""
                        },
                        new t_sys_grid_column_setting
                        {
                            flag="ShiftDailyRpt",
                             field="branch_name",
                             title="分店名称",
                             width=80,
                             align="left",
                             halign="center",
                             formatter="",
                             editor="",
                             sortable="1",
                             hidden="0",
                             checkbox="0",
                             isPrint="1",
                             styler="",
                             orderIndex=3,
                              operId=""
                         },
                         new t_sys_grid_column_setting
                         {
                            flag="ShiftDailyRpt",
                             field="shift_no",
                             title="班次",
                             width=80,
                             align="left",
                             halign="center",
                             formatter="",
                             editor="",
                             sortable="1",
                             hidden="0",
                             checkbox="0",
                             isPrint="1",
                             styler="",
                             orderIndex=4,
                              operId=""
                         },
                        new t_sys_grid_column_setting
                        {
                            flag="ShiftDailyRpt",
                             field="oper_id",
                             title="收银员编码",
                             width=80,
                             align="left",
                             halign="center",
                             formatter="",
                             editor="",
                             sortable="1",
                             hidden="0",
                             checkbox="0",
                             isPrint="1",
                             styler="",
                             orderIndex=5,
                              operId=""
                        },
                          new t_sys_grid_column_setting
                        {
                            flag="ShiftDailyRpt",
                             field="oper_name",
                             title="收银员名称",
                             width=80,
                             align="left",
                             halign="center",
                             formatter="",
                             editor="",
                             sortable="1",
                             hidden="0",
                             checkbox="0",
                             isPrint="1",
                             styler="",
                             orderIndex=6,
                              operId=""
                        },
                        new t_sys_grid_column_setting
                        {
                            flag="ShiftDailyRpt",
                             field="sale_cash_RMB",
                             title="人民币现金",
                             width=90,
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
                              operId=""
                        },
                        new t_sys_grid_column_setting
                        {
                            flag="ShiftDailyRpt",
                            field="sale_cash_HKD",
                            title="港币现金",
                            width=90,
                            align="right",
                            halign="center",
                            formatter="amount",
                            editor="",
                            sortable="1",
                            hidden="0",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            orderIndex=8,
                             operId=""
                        },
                        new t_sys_grid_column_setting
                        {
                            flag="ShiftDailyRpt",
                            field="sale_cash_USD",
                            title="美元现金",
                            width=90,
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
                             operId=""
                        },
                        new t_sys_grid_column_setting
                        {
                            flag="ShiftDailyRpt",
                            field="sale_bill_RMB",
                            title="支票",
                            width=90,
                            align="right",
                            halign="center",
                            formatter="amount",
                            editor="",
                            sortable="1",
                            hidden="0",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            orderIndex=10,
                             operId=""
                        },
                        new t_sys_grid_column_setting
                        {
                            flag="ShiftDailyRpt",
                            field="sale_card_BANK",
                            title="银行卡",
                            width=90,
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
                             operId=""
                        },
                        new t_sys_grid_column_setting
                        {
                            flag="ShiftDailyRpt",
                            field="sale_card_SAV",
                            title="储值卡",
                            width=90,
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
                            operId=""
                        },
                        new t_sys_grid_column_setting
                        {
                            flag="ShiftDailyRpt",
                            field="sale_cash_JiCi",
                            title="计次",
                            width=90,
                            align="right",
                            halign="center",
                            formatter="amount",
                            editor="",
                            sortable="1",
                            hidden="0",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            orderIndex=13,
                             operId=""
                        },
                        new t_sys_grid_column_setting
                        {
                            flag="ShiftDailyRpt",
                            field="sale_card_SHP",
                            title="购物卡（券号）",
                            width=90,
                            align="right",
                            halign="center",
                            formatter="amount",
                            editor="",
                            sortable="1",
                            hidden="0",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            orderIndex=14,
                             operId=""
                        },
                        new t_sys_grid_column_setting
                        {
                            flag="ShiftDailyRpt",
                            field="sale_card_VIP",
                            title="积分付款",
                            width=90,
                            align="right",
                            halign="center",
                            formatter="amount",
                            editor="",
                            sortable="1",
                            hidden="0",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            orderIndex=15,
                             operId=""
                        },
                        new t_sys_grid_column_setting
                        {
                            flag="ShiftDailyRpt",
                            field="sale_cash_GZH",
                            title="挂账金额",
                            width=90,
                            align="right",
                            halign="center",
                            formatter="amount",
                            editor="",
                            sortable="1",
                            hidden="0",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            orderIndex=16,
                             operId=""
                        },
                         new t_sys_grid_column_setting
                         {
                            flag="ShiftDailyRpt",
                             field="sale_cash_GHK",
                             title="挂账回款金额",
                             width=90,
                             align="right",
                             halign="center",
                             formatter="amount",
                             editor="",
                             sortable="1",
                             hidden="0",
                             checkbox="0",
                             isPrint="1",
                             styler="",
                             orderIndex=17,
                              operId=""
                         },
                        new t_sys_grid_column_setting
                        {
                            flag="ShiftDailyRpt",
                             field="sale_CHG",
                             title="抹零金额",
                             width=90,
                             align="right",
                             halign="center",
                             formatter="amount",
                             editor="",
                             sortable="1",
                             hidden="0",
                             checkbox="0",
                             isPrint="1",
                             styler="",
                             orderIndex=18,
                              operId=""
                        },
                         new t_sys_grid_column_setting
                         {
                            flag="ShiftDailyRpt",
                             field="other_payway",
                             title="其他方式",
                             width=90,
                             align="right",
                             halign="center",
                             formatter="amount",
                             editor="",
                             sortable="1",
                             hidden="0",
                             checkbox="0",
                             isPrint="1",
                             styler="",
                             orderIndex=19,
                              operId=""
                         }
                        ,new t_sys_grid_column_setting
                        {
                            flag="ShiftDailyRpt",
                            field="sale_zfb",
                            title="支付宝",
                            width=90,
                            align="right",
                            halign="center",
                            formatter="amount",
                            editor="",
                            sortable="1",
                            hidden="0",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            orderIndex=20,
                            operId=""
                        }
                        ,new t_sys_grid_column_setting
                        {
                            flag="ShiftDailyRpt",
                            field="sale_wzf",
                            title="商城微支付",
                            width=90,
                            align="right",
                            halign="center",
                            formatter="amount",
                            editor="",
                            sortable="1",
                            hidden="0",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            orderIndex=21,
                            operId=""
                        }
                        ,new t_sys_grid_column_setting
                        {
                            flag="ShiftDailyRpt",
                            field="sale_wxf",
                            title="线下微支付",
                            width=90,
                            align="right",
                            halign="center",
                            formatter="amount",
                            editor="",
                            sortable="1",
                            hidden="0",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            orderIndex=22,
                            operId=""
                        }
                         ,new t_sys_grid_column_setting
                          {
                            flag="ShiftDailyRpt",
                            field="sale_spay_swx",
                            title="示例Pay_微信",
                            width=90,
                            align="right",
                            halign="center",
                            formatter="amount",
                            editor="",
                            sortable="1",
                            hidden="0",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            orderIndex=23,
                            operId=""
                          }
                           ,new t_sys_grid_column_setting
                           {
                            flag="ShiftDailyRpt",
                            field="sale_spay_szf",
                            title="示例Pay_支付宝",
                            width=90,
                            align="right",
                            halign="center",
                            formatter="amount",
                            editor="",
                            sortable="1",
                            hidden="0",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            orderIndex=24,
                            operId=""
                           }
                           ,new t_sys_grid_column_setting
                             {
                            flag="ShiftDailyRpt",
                            field="sale_spay_sup",
                            title="示例Pay_云闪付",
                            width=90,
                            align="right",
                            halign="center",
                            formatter="amount",
                            editor="",
                            sortable="1",
                            hidden="0",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            orderIndex=25,
                            operId=""
                            }
                             ,new t_sys_grid_column_setting
                             {
                                flag="ShiftDailyRpt",
                                field="sale_cash_djf",
                                title="订金付款",
                                width=90,
                                align="right",
                                halign="center",
                                formatter="amount",
                                editor="",
                                sortable="1",
                                hidden="0",
                                checkbox="0",
                                isPrint="1",
                                styler="",
                                orderIndex=26,
                                operId=""
                             }
                             ,new t_sys_grid_column_setting
                              {
                                 flag="ShiftDailyRpt",
                                 field="sum_pay_RMB",
                                 title="合计",
                                 width=90,
                                 align="right",
                                 halign="center",
                                 formatter="amount",
                                 editor="",
                                 sortable="1",
                                 hidden="0",
                                 checkbox="0",
                                 isPrint="1",
                                 styler="",
                                 orderIndex=27,
                                 operId=""
                             }
                              ,new t_sys_grid_column_setting
                              {
                                 flag="ShiftDailyRpt",
                                 field="sum_pay_RMB_CONVERT",
                                 title="合计[折合人民币]",
                                 width=90,
                                 align="right",
                                 halign="center",
                                 formatter="amount",
                                 editor="",
                                 sortable="1",
                                 hidden="0",
                                 checkbox="0",
                                 isPrint="1",
                                 styler="",
                                 orderIndex=28,
                                 operId=""
                              },
                             new t_sys_grid_column_setting
                             {
                                flag="ShiftDailyRpt",
                                field="sum_pay_sj",
                                title="实收金额",
                                width=90,
                                align="right",
                                halign="center",
                                formatter="amount",
                                editor="",
                                sortable="1",
                                hidden="0",
                                checkbox="0",
                                isPrint="1",
                                styler="",
                                orderIndex=29,
                                operId=""
                            }
                            };
            // Returns the thirty-entry list, from branch_clsno at orderIndex 0 to sum_pay_sj at
            // orderIndex 29, so list index and orderIndex agree for every entry.
            return ls;
        }
    }
}
