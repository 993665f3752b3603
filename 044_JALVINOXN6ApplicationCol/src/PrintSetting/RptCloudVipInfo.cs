/*
 * Provides a default print layout of twelve columns for a listing keyed by card_id: vip_name,
 * card_type and card_typename, branch_no and branch_name, mobile, four balance fields and
 * surplusScore. Get appends each PrintGridColumnDTO to a fresh local list with a separate Add
 * call, returns that list and keeps nothing between calls. Text columns are left-aligned with no
 * formatter. The balances and the score are right-aligned and have a formatter token.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// The class is declared without an access modifier, so it is internal. Only code in the same
    /// assembly can reference it by name, unlike the public layout classes beside it.
    /// </summary>
    class RptCloudVipInfo : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Entries are added one Add call at a time, and callers iterating the result see them
            // in the order of these calls.
            List<PrintGridColumnDTO> l = new List<PrintGridColumnDTO>();

            // card_id is the only text column at width 100. The name, type, branch and mobile
            // columns after it all use 110.
            l.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "card_id",
                title = "会员卡号",
                hidden = false,
                width = 100,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"

            });

            l.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "vip_name",
                title = "姓名",
                hidden = false,
                width = 110,
                orderIndex = 1,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            l.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "card_type",
                title = "会员等级",
                hidden = false,
                width = 110,
                orderIndex = 2,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            l.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "card_typename",
                title = "等级名称",
                hidden = false,
                width = 110,
                orderIndex = 3,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            l.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "branch_no",
                title = "所属门店",
                hidden = false,
                width = 110,
                orderIndex = 4,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            l.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "branch_name",
                title = "门店名称",
                hidden = false,
                width = 110,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            l.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "mobile",
                title = "手机号",
                hidden = false,
                width = 110,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
            // The four balance columns (balance, pettyBalance, rebateBalance, rechargeBalance)
            // share width 160, right alignment and the amount formatter, with orderIndex 6 through
            // 9.
            l.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "balance",
                title = "账户余额(总)",
                hidden = false,
                width = 160,
                orderIndex = 6,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            l.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "pettyBalance",
                title = "零钱包账户余额",
                hidden = false,
                width = 160,
                orderIndex = 7,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            l.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "rebateBalance",
                title = "返利账户余额",
                hidden = false,
                width = 160,
                orderIndex = 8,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });

            l.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "rechargeBalance",
                title = "充值账户余额",
                hidden = false,
                width = 160,
                orderIndex = 9,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });

            // surplusScore is right-aligned like the balances but uses the qty formatter instead
            // of amount and a width of 100. Its orderIndex of 10 is the highest in this layout.
            l.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "surplusScore",
                title = "剩余积分",
                hidden = false,
                width = 100,
                orderIndex = 10,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });

            // The list itself goes to the caller and no other reference to it is kept, so a
            // caller's edits affect only that result.
            return l;
        }
    }
}
