/*
 * Builds the fixed default print layout for a grid whose rows carry a sending branch, a receiving
 * branch, item details and outgoing and incoming quantities and amounts. It defines 21 column
 * definitions, each with a data field key, caption, width, position, alignment and display
 * formatter. Get creates a new list of new column objects on every call. A caller that edits,
 * hides or reorders the result therefore never changes what a later call returns. The class keeps
 * no state, so no setup or call order is needed.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless implementation of IPrintSettings with no fields, so every instance yields an
    /// identical layout.
    /// </summary>
    public class RptTrySummarizeItemBranch : IPrintSettings
    {
        /// <summary>
        /// Returns exactly 21 entries whose orderIndex runs 0 through 20 in the same order as the
        /// list. No entry is hidden, so the whole width is printed:
        /// 80+120+80+120+110+130+110+80×6+100+90×7 = 1960.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The columns form two blocks. Indices 0–12 are codes and names: left-aligned with an
            // empty formatter. Indices 13–20 are figures: right-aligned, using "amount" for money
            // (sale_total, mo_amt, notax_mo_amt, mi_amt, notax_mi_amt, tax_amt) and "qty" for
            // mo_qty and mi_qty. Every entry centers its header, uses temp_no -1 and sum "0".
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Each entry sets all ten properties explicitly, so none of the printed layout
                    // depends on the DTO's own initial values. A new column must repeat the full
                    // set, and its orderIndex must continue the sequence to keep list order and
                    // orderIndex in step.
                    temp_no = -1,field = "branch_no",title = "发货分店编码",hidden = false,width = 80,orderIndex = 0,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "branch_name",title = "发货分店名称",hidden = false,width = 120,orderIndex = 1,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "d_branch_no",title = "收货分店编码",hidden = false,width = 80,orderIndex = 2,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "d_branch_name",title = "收货分店名称",hidden = false,width = 120,orderIndex = 3,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "item_no",title = "货号",hidden = false,width = 110,orderIndex = 4,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "item_name",title = "品名",hidden = false,width = 130,orderIndex = 5,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },


                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "item_subno",title = "自编码",hidden = false,width = 110,orderIndex = 6,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "item_clsno",title = "类别编码",hidden = false,width = 80,orderIndex = 7,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "item_clsname",title = "类别名称",hidden = false,width = 80,orderIndex = 8,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "item_brand",title = "品牌编码",hidden = false,width = 80,orderIndex = 9,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "item_brandname",title = "品牌名称",hidden = false,width = 80,orderIndex = 10,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "item_size",title = "规格",hidden = false,width = 80,orderIndex = 11,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },


                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "unit_no",title = "单位",hidden = false,width = 80,orderIndex = 12,align = "left",
                    halign = "center",formatter = "",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "sale_total",title = "售价汇总金额",hidden = false,width = 100,orderIndex = 13,align = "right",
                    halign = "center",formatter = "amount",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "mo_qty",title = "调出数量",hidden = false,width = 90,orderIndex = 14,align = "right",
                    halign = "center",formatter = "qty",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "mo_amt",title = "调出金额",hidden = false,width = 90,orderIndex = 15,align = "right",
                    halign = "center",formatter = "amount",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "notax_mo_amt",title = "不含税调出金额",hidden = false,width = 90,orderIndex = 16,align = "right",
                    halign = "center",formatter = "amount",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "mi_qty",title = "调入数量",hidden = false,width = 90,orderIndex = 17,align = "right",
                    halign = "center",formatter = "qty",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "mi_amt",title = "调入金额",hidden = false,width = 90,orderIndex = 18,align = "right",
                    halign = "center",formatter = "amount",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "notax_mi_amt",title = "不含税调入金额",hidden = false,width = 90,orderIndex = 19,align = "right",
                    halign = "center",formatter = "amount",sum = "0"
                },

                new PrintGridColumnDTO
                {
                    temp_no = -1,field = "tax_amt",title = "税额",hidden = false,width = 90,orderIndex = 20,align = "right",
                    halign = "center",formatter = "amount",sum = "0"
                }

            };
            // The list is returned in the order it was built, with no sorting step, so position in
            // the list and orderIndex agree for every entry.
            return list;
        }
    }
}
