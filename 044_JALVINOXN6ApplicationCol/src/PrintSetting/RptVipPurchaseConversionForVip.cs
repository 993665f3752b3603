/*
 * Builds the fixed grid column layout for a per-member purchase conversion report, one row per
 * member card. Get creates a new list of PrintGridColumnDTO entries on every call, with every
 * value written out in the code, and holds no state between calls, so callers may change what they
 * receive. Columns go from branch, member identity, card type, mobile number and salesperson,
 * through a date, receipt number and amount for each of the first four purchases. They end with
 * the last purchase date, WeChat binding state and cumulative spending.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with one Get method and no fields, so instances are
    /// interchangeable and repeated calls return equal 23-column layouts.
    /// </summary>
    public class RptVipPurchaseConversionForVip : IPrintSettings
    {
        /// <summary>
        /// 获取报表设置
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Entries appear in display order, and orderIndex equals list position, from 0 to 22.
            // The first eight columns are left-aligned identity text with an empty formatter. Each
            // of the four purchases then takes three consecutive slots in the order date, receipt
            // number, amount. Purchase n starts at 8 + 3 × (n − 1): the first purchase sits at 8
            // to 10, and the fourth starts at 8 + 9 = 17 and ends at 19. The last purchase adds
            // only a date at 20, then openid at 21 and consum_amt at 22. Inserting a column means
            // renumbering every later orderIndex.
            List<PrintGridColumnDTO> olist = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {
                    // All 23 entries share temp_no -1, hidden false, halign center and sum "0".
                    // Date columns use the date formatter at width 80. Receipt numbers have no
                    // formatter and the widest slot, 140. Amounts are right-aligned with the
                    // amount formatter at 80, and sale_id is the narrowest column at 60. The
                    // widths sum to 720 for identity, 4 × 300 for purchases and 250 for the tail,
                    // giving 2170. The fourth purchase's date key is saledate_for while its
                    // receipt and amount keys use salefour, so copy each key exactly. Entries
                    // written without constructor parentheses are the same C# object initializer
                    // as those with them.
                    temp_no=-1,
                    field="branch_no",
                    title="分店编码",
                    hidden = false,
                    width=80,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="branch_name",
                    title="分店名称",
                    hidden = false,
                    width=100,
                    orderIndex=1,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="card_id",
                    title="会员ID",
                    hidden = false,
                    width=100,
                    orderIndex=2,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="vip_name",
                    title="会员姓名",
                    hidden = false,
                    width=100,
                    orderIndex=3,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="card_type_name",
                    title="卡类别",
                    hidden = false,
                    width=90,
                    orderIndex=4,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="mobile",
                    title="手机号码",
                    hidden = false,
                    width=100,
                    orderIndex=5,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="sale_id",
                    title="营销员编码",
                    hidden = false,
                    width=60,
                    orderIndex=6,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO() {
                    temp_no=-1,
                    field="sale_name",
                    title="营销员名称",
                    hidden = false,
                    width=90,
                    orderIndex=7,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "saledate_one",
                    title = "首次购买时间",
                    hidden = false,
                    width = 80,
                    orderIndex = 8,
                    align = "left",
                    halign = "center",
                    formatter = "date",
                    sum = "0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "saleone_flowno",
                    title = "首次购买单号",
                    hidden = false,
                    width = 140,
                    orderIndex = 9,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "saleone_saleamt",
                    title = "首购金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 10,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "saledate_two",
                    title = "二次购买时间",
                    hidden = false,
                    width = 80,
                    orderIndex = 11,
                    align = "left",
                    halign = "center",
                    formatter = "date",
                    sum = "0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "saletwo_flowno",
                    title = "二次购买单号",
                    hidden = false,
                    width = 140,
                    orderIndex = 12,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "saletwo_saleamt",
                    title = "二购金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 13,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "saledate_three",
                    title = "三次购买时间",
                    hidden = false,
                    width = 80,
                    orderIndex = 14,
                    align = "left",
                    halign = "center",
                    formatter = "date",
                    sum = "0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "salethree_flowno",
                    title = "三次购买单号",
                    hidden = false,
                    width = 140,
                    orderIndex = 15,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "salethree_saleamt",
                    title = "三购金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 16,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "saledate_for",
                    title = "四次购买时间",
                    hidden = false,
                    width = 80,
                    orderIndex = 17,
                    align = "left",
                    halign = "center",
                    formatter = "date",
                    sum = "0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "salefour_flowno",
                    title = "四次购买单号",
                    hidden = false,
                    width = 140,
                    orderIndex = 18,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "salefour_saleamt",
                    title = "四购金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 19,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "saledate_last",
                    title = "末次购买时间",
                    hidden = false,
                    width = 80,
                    orderIndex = 20,
                    align = "left",
                    halign = "center",
                    formatter = "date",
                    sum = "0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "openid",
                    title = "微信绑定状态",
                    hidden = false,
                    width = 80,
                    orderIndex = 21,
                    align = "left",
                    halign = "center",
                    formatter = "wx",
                    sum = "0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "consum_amt",
                    title = "累计消费金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 22,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"//计算类型0地算, 1 升序 -1 降序, 2 升序次数，-2 降序次数
                }
            };

            // Returns the list just built. It is never null and always contains the 23 entries
            // above, in the order shown.
            return olist;
        }

    }
}
