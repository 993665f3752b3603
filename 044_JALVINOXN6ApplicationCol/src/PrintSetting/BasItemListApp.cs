/*
 * Builds the default column layout for an item grid as 18 PrintGridColumnDTO entries. The entries
 * describe item code, full and short name, applying branch, application date, self code, mnemonic,
 * category, brand, three prices, size, unit and supplier. Get creates and returns a new list on
 * each call and shares no state. Unlike most layouts in this folder, every entry here leaves
 * orderIndex at 0, so only their position in the list tells them apart.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.DR;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with no fields or constructor logic, so every instance produces
    /// the same 18 columns.
    /// </summary>
    public class BasItemListApp : IPrintSettings
    {
        /// <summary>
        /// Column sequence comes only from list position, because orderIndex ties at 0 for all 18
        /// entries. Anything that sorts by orderIndex sees a single tie, and only a stable sort
        /// keeps item_no first and supcust_name last. To move a column, move its whole initializer
        /// block; editing one orderIndex alone puts that entry after or before all seventeen
        /// others.
        /// </summary>
        public List<PrintGridColumnDTO> Get() ////商品资料 col
        {
            // The first six entries, item_no through item_subno, have hidden false. The remaining
            // twelve, item_rem through supcust_name, have hidden true. By default only the code,
            // the two names, the applying branch, the application date and the self code show.
            // Visible widths add to 100 + 5×120 = 700, and the hidden ones add a further 12×120 =
            // 1440.
            List<PrintGridColumnDTO> arr = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Every entry sets temp_no -1, sum "0" and halign "center". item_no is the
                    // only centred column, and the other seventeen align left. That includes the
                    // price, base_price and sale_price columns, which also have an empty
                    // formatter, unlike the right-aligned sheet_amt columns in CFQueryGrid and
                    // CHQueryGrid. build_date is the only entry that carries the "date" formatter.
                    temp_no = -1,
                    field = "item_no",
                    title = "货号", 
                    hidden = false, 
                    width = 100, 
                    orderIndex = 0, 
                    align = "center", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_name",
                    title = "品名", 
                    hidden = false, 
                    width = 120, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_subname",
                    title = "简称", 
                    hidden = false, 
                    width = 120, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "app_branch_no",
                    title = "申请分部", 
                    hidden = false, 
                    width = 120, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "build_date",
                    title = "申请日期", 
                    hidden = false, 
                    width = 120, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "date", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_subno",
                    title = "自编码", 
                    hidden = false, 
                    width = 120, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_rem",
                    title = "助记码", 
                    hidden = true, 
                    width = 120, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_clsno",
                    title = "类别编码", 
                    hidden = true, 
                    width = 120, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_clsname",
                    title = "类别名称", 
                    hidden = true, 
                    width = 120, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_brand",
                    title = "品牌编码", 
                    hidden = true, 
                    width = 120, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "brand_name",
                    title = "品牌名称", 
                    hidden = true, 
                    width = 120, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
 
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "price",
                    title = "进货价", 
                    hidden = true, 
                    width = 120, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "base_price",
                    title = "批发价", 
                    hidden = true, 
                    width = 120, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
 
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sale_price",
                    title = "零售价", 
                    hidden = true, 
                    width = 120, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_size",
                    title = "规格", 
                    hidden = true, 
                    width = 120, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "unit_no",
                    title = "单位", 
                    hidden = true, 
                    width = 120, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "main_supcust",
                    title = "供应商编码", 
                    hidden = true, 
                    width = 120, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "supcust_name",
                    title = "供应商名称", 
                    hidden = true, 
                    width = 120, 
                    orderIndex = 0, 
                    align = "left", 
                    halign = "center", 
                    formatter = "", 
                    sum = "0",
                },
 
             };
            // Returns the freshly built list. Callers own it and can change hidden flags or order
            // in it without affecting later Get calls.
            return arr;
        }
    }
}
