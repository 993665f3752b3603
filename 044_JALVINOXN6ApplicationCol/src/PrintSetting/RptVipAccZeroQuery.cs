/*
 * Builds the fixed default print layout for a member points grid. Its columns cover card identity,
 * card grade, issuing branch, mobile number, and accumulated and remaining points. Get creates a
 * new list of nine new column objects on every call, so a caller's edits stay local to the
 * returned list. No state is kept.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless implementation of IPrintSettings; all instances return the same columns.
    /// </summary>
    public class RptVipAccZeroQuery : IPrintSettings
    {
        /// <summary>
        /// Returns 9 entries in list order, none hidden. The widths total 100×8 + 110 (mobile) =
        /// 910.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Identity, grade, branch and mobile columns are left-aligned with no formatter. The
            // two points columns are right-aligned: acc_num uses the "amount" formatter and
            // now_acc_num has an empty formatter. Every header is centered, and each entry uses
            // temp_no -1 and sum "0".
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Each entry sets all ten properties explicitly, so nothing relies on the
                    // DTO's initial values.
                    temp_no = -1,field = "card_id",title = "会员ID",hidden = false,width = 100,orderIndex = 0,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "card_no",title = "会员卡号",hidden = false,width = 100,orderIndex = 1,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "vip_name",title = "会员名称",hidden = false,width = 100,orderIndex = 2,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "type_name",title = "卡等级",hidden = false,width = 100,orderIndex = 3,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "branch_no",title = "发卡分店",hidden = false,width = 100,orderIndex = 4,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "branch_name",title = "发卡分店名称",hidden = false,width = 100,orderIndex = 5,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "mobile",title = "手机号码",hidden = false,width = 110,orderIndex = 6,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "acc_num",title = "累计积分",hidden = false,width = 100,orderIndex = 7,align = "right",
                    halign = "center",formatter = "amount",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "now_acc_num",title = "剩余积分",hidden = false,width = 100,orderIndex = 9,align = "right",
                    halign = "center",formatter = "",sum = "0"
                }
            };
            // Returned as built, without sorting.
            return list;
        }
    }
}
