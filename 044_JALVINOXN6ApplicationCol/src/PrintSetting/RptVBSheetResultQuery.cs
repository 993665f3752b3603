/*
 * Builds the fixed default print layout for a grid of member consumption records. Each row is tied
 * to a plan, a member card, a consuming branch, a document number and a time. Get returns a new
 * list of nine new column objects per call, so edits by a caller do not carry over to later calls.
 * Nothing is shared or kept between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless implementation of IPrintSettings; every instance yields the same nine columns.
    /// </summary>
    public class RptVBSheetResultQuery : IPrintSettings
    {
        /// <summary>
        /// Returns 9 entries with orderIndex 0 through 8, none hidden. The printed width is
        /// 150+120+100+100+110+100+100+150+90 = 1020.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // No column is right-aligned, because the grid has no numeric figure columns. Every
            // column is left-aligned except oper_date, which is centered with the "date"
            // formatter. Headers are always centered, and each entry uses temp_no -1 and sum "0".
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // plan_no and flow_no (orderIndex 7) use the "sheetNo" formatter and the
                    // widest width of 150.
                    temp_no = -1,field = "plan_no",title = "方案编号",hidden = false,width = 150,orderIndex = 0,align = "left",
                    halign = "center",formatter = "sheetNo",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "plan_name",title = "方案名称",hidden = false,width = 120,orderIndex = 1,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "card_id",title = "会员ID",hidden = false,width = 100,orderIndex = 2,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "card_no",title = "会员卡号",hidden = false,width = 100,orderIndex = 3,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "vip_name",title = "会员名称",hidden = false,width = 110,orderIndex = 4,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "branch_no",title = "消费分店编码",hidden = false,width = 100,orderIndex = 5,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "branch_name",title = "消费分店名称",hidden = false,width = 100,orderIndex = 6,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "flow_no",title = "单号",hidden = false,width = 150,orderIndex = 7,align = "left",
                    halign = "center",formatter = "sheetNo",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "oper_date",title = "消费时间",hidden = false,width = 90,orderIndex = 8,align = "center",
                    halign = "center",formatter = "date",sum = "0"
                }
            };
            // Returned unsorted, in orderIndex order.
            return list;
        }
    }
}
