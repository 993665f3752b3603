/*
 * Defines the default print columns for a daily cashier report by branch store: region code and
 * name, store code and name, then one money column per payment method, followed by three totals.
 * Get builds thirty-two new PrintGridColumnDTO objects on each call and keeps no state. The
 * payment columns cover cash in three currencies, cheque, bank, stored-value and shopping cards,
 * points, on-account charges and repayments, rounding write-offs, several online and third-party
 * payment channels, deposit payment, and income/expense cash. Every money column is right-aligned
 * with the "amount" formatter; only the four branch columns are left-aligned with no formatter.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 销售统计分析-分店收银日报
    /// </summary>
    public class RptSaleDailyBranch : IPrintSettings
    {
        #region IPrintSettings Members

        /// <summary>
        /// The list runs in this order: branch identity, cash by currency, cheque and cards,
        /// on-account and rounding amounts, online channels, deposit and income/expense cash. It
        /// ends with sum_pay_RMB, sum_pay_RMB_CONVERT and sum_pay_sj as the final three entries,
        /// with orderIndex 26, 27 and 28. Widths total 2840: 80 for each of the four branch columns
        /// and 90 for the other 28.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Only kz_payway starts hidden; the other 31 entries have hidden false, so the width
            // of the visible columns is 2750. The three cash columns are kept separate by currency
            // through the _RMB, _HKD and _USD field suffixes. The converted-total column is titled
            // as the total converted into RMB, which distinguishes it from sum_pay_RMB, whose
            // title is simply the total.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                 new PrintGridColumnDTO
                {
                    // Each entry in this initializer uses temp_no -1, halign center and sum "0",
                    // the same fixed values as the other column sets shown here. The four branch
                    // columns are narrower at 80. A new payment method added here follows the
                    // money-column pattern: width 90, right alignment and the "amount" formatter.
                    // It goes before the three total entries so the totals stay last in the list.
                    temp_no=-1,
                    field = "branch_clsno",
                    title = "区域编码",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "" ,
                    hidden=false,
                    orderIndex=0,
                    sum="0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "branch_clsname",
                    title = "区域名称",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "" ,
                    hidden=false,
                    orderIndex=1,
                    sum="0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "branch_no",
                    title = "分店编码",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "" ,
                    hidden=false,
                    orderIndex=2,
                    sum="0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "branch_name",
                    title = "分店名称",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "" ,
                    hidden=false,
                    orderIndex=3,
                    sum="0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sale_cash_RMB",
                    title = "人民币现金",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                    orderIndex=4,
                    sum="0"
                }, new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sale_cash_HKD",
                    title = "港币现金",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                    orderIndex=5,
                    sum="0"
                }, new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sale_cash_USD",
                    title = "美元现金",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                    orderIndex=6,
                    sum="0"
                }, new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sale_bill_RMB",
                    title = "支票",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                      orderIndex=7,
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sale_card_BANK",
                    title = "银行卡",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                      orderIndex=8,
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sale_card_SAV",
                    title = "储值卡",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                      orderIndex=9,
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sale_card_SAV1",
                    title = "储值卡项目",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                      orderIndex=10,
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sale_card_KMK",
                    title = "卡密充值",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                      orderIndex=11,
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sale_card_SHP",
                    title = "购物卡（券号）",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                      orderIndex=11,
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sale_card_VIP",
                    title = "积分付款",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                      orderIndex=12,
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sale_cash_GZH",
                    title = "挂账金额",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                      orderIndex=13,
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sale_cash_GHK",
                    title = "挂账回款金额",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                      orderIndex=14,
                    sum="0"
                },
                  new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sale_CHG",
                    title = "抹零金额",
                    width =90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                      orderIndex=15,
                    sum="0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sale_card_EL",
                    title = "饿了么",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                      orderIndex=15,
                    sum="0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sale_card_MT",
                    title = "美团",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                      orderIndex=15,
                    sum="0"
                },
                   new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "other_payway",
                    title = "其他方式",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                        orderIndex=16,
                    sum="0"
                },
                     new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "kz_payway",
                    title = "客至支付",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=true,
                        orderIndex=17,
                    sum="0"
                },
                        new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sale_zfb",
                    title = "支付宝",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                        orderIndex=18,
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sale_wzf",
                    title = "商城微支付",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                        orderIndex=19,
                    sum="0"
                },
                   new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sale_wxf",
                    title = "线下微支付",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                        orderIndex=20,
                    sum="0"
                },
                  new PrintGridColumnDTO
                  {
                      temp_no=-1,
                      field = "sale_spay_swx",
                      title = "思迅Pay_微信",
                      width = 90,
                      align = "right",
                      halign = "center",
                      formatter = "amount",
                      hidden = false,
                      orderIndex=21,
                      sum="0"
                  },
                   new PrintGridColumnDTO
                  {
                      temp_no=-1,
                      field = "sale_spay_szf",
                      title = "思迅Pay_支付宝",
                      width = 90,
                      align = "right",
                      halign = "center",
                      formatter = "amount",
                      hidden = false,
                       orderIndex=22,
                      sum="0"
                  },
                   new PrintGridColumnDTO
                  {
                      temp_no=-1,
                      field = "sale_spay_sup",
                      title = "思迅Pay_云闪付",
                      width = 90,
                      align = "right",
                      halign = "center",
                      formatter = "amount",
                      hidden = false,
                       orderIndex=23,
                   sum="0"
                  },
                   new PrintGridColumnDTO
                   {
                       temp_no=-1,
                       field = "sale_cash_djf",
                       title = "订金付款",
                       width = 90,
                       align = "right",
                       halign = "center",
                       formatter = "amount",
                       hidden = false,
                       orderIndex=24,
                       sum="0"
                   },
                   new PrintGridColumnDTO
                   {
                       temp_no=-1,
                       field = "trade_cash_RMB",
                       title = "收支现金",
                       width = 90,
                       align = "right",
                       halign = "center",
                       formatter = "amount",
                       hidden = false,
                       orderIndex=25,
                       sum="0"
                   },
                  new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sum_pay_RMB",
                    title = "合计",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                    orderIndex=26,
                    sum="0"
                },
                  new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sum_pay_RMB_CONVERT",
                    title = "合计[折合人民币]",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                    orderIndex=27,
                    sum="0"
                },
                  new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field = "sum_pay_sj",
                    title = "实收金额",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden=false,
                    orderIndex=28,
                    sum="0"
                },
            };

            // The whole layout is rebuilt on every call and returned without filtering. Hidden
            // entries such as kz_payway are therefore part of the result alongside the visible
            // ones, and a caller receives all thirty-two.
            return columns;
        }

        #endregion IPrintSettings Members
    }
}
