/*
 * Supplies the print grid layout for a goods storage-location query. Get returns a fresh list of
 * ten text columns covering warehouse, item, location, unit and category. No column is numeric, so
 * none uses a formatter, right alignment or a total. Every entry has sum "0", an empty formatter,
 * left-aligned cells and a centred header. The class keeps no state, so repeated calls give equal
 * but separate lists.
 */
#region

using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

#endregion

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    ///     商品库位查询
    /// </summary>
    public class RptItemPlaceQuery : IPrintSettings
    {
        #region IPrintSettings 成员

        /// <summary>
        /// Part of the IPrintSettings implementation. It takes no input, cannot fail and never
        /// returns null or an empty list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 9 in step with list position. Inserting a column in the middle
            // therefore means either renumbering every entry after it or accepting an order that
            // no longer matches position. The literals 001 to 009 are plain decimals in C#.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO
                {
                    // temp_no is -1 on every entry, the same value used by every layout here that
                    // sets temp_no. Widths range from 70 for the unit column to 150 for the item
                    // name, and the caller receives them unchanged.
                    temp_no = -1,
                    field = "branch_no",
                    title = "仓库编码",
                    hidden = false,
                    width = 80,
                    orderIndex = 00,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "branch_name",
                    title = "仓库名称",
                    hidden = false,
                    width = 130,
                    orderIndex = 001,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_no",
                    title = "货号",
                    hidden = false,
                    width = 110,
                    orderIndex = 002,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_subno",
                    title = "自编码",
                    hidden = false,
                    width = 100,
                    orderIndex = 003,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_name",
                    title = "品名",
                    hidden = false,
                    width = 150,
                    orderIndex = 004,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "place_no",
                    title = "库位",
                    hidden = false,
                    width = 100,
                    orderIndex = 005,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "place_name",
                    title = "库位名称",
                    hidden = false,
                    width = 120,
                    orderIndex = 006,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "unit_no",
                    title = "单位",
                    hidden = false,
                    width = 70,
                    orderIndex = 007,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_clsno",
                    title = "类别编码",
                    hidden = false,
                    width = 90,
                    orderIndex = 008,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }
                , new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_clsname",
                    title = "类别名称",
                    hidden = false,
                    width = 110,
                    orderIndex = 009,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }
            };
            // The list is returned as built, without sorting by orderIndex or removing hidden
            // columns. All ten columns have hidden false.
            return list;
        }

        #endregion
    }
}
