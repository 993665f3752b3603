/*
 * Supplies the default print column layout for a grid of item records per branch. Get builds all
 * 45 column descriptions from literal values, takes no input and reads no shared state, so nothing
 * has to be called first and calls can come in any order. Each entry gives a data field, a
 * caption, visibility, width, position, text and header alignment, a formatter key and a sum flag.
 * Every call builds the whole layout again, so callers always start from the values written here.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Declares no fields or constructor, so every instance is stateless and equivalent. Its only
    /// member is Get, which returns the layout as a List&lt;PrintGridColumnDTO&gt;. Any instance
    /// can be created and asked for the layout any number of times, with no setup step before the
    /// call.
    /// </summary>
    public class RptBranchItemQuery : IPrintSettings
    {
        /// <summary>
        /// Takes no arguments and cannot fail on its input. Each call allocates a new list and new
        /// PrintGridColumnDTO objects. A caller that edits widths, hides columns or reorders
        /// entries changes only its own copy, and the next call again returns the layout exactly as
        /// written here. Widths are fixed per column, from 79 for sale_min_price to 190 for
        /// branch_name, and nothing here scales them to a page size.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Alignment follows the formatter. Entries using the price or amount keys are
            // right-aligned, myCheckbox and datetime entries are centred, and text entries with an
            // empty formatter are left-aligned; every header (halign) is centred. Only the entries
            // for field c and main_supcust start with hidden = true, so every other column is
            // visible. All 45 entries set temp_no to -1 and sum to the string "0". orderIndex runs
            // from 0 to 18, then resumes at 23 and continues to 48 at base_price5, so the values
            // 19 to 22 are not assigned.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "item_subno", title = "自编码", hidden = false, width = 110, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 130, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "item_subname", title = "商品简称", hidden = false, width = 130, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "item_size", title = "规格", hidden = false, width = 103, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "branch_no", title = "机构编码", hidden = false, width = 120, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "branch_name", title = "机构名称", hidden = false, width = 190, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "price", title = "进货价", hidden = false, width = 86, orderIndex = 7, align = "right", halign = "center", formatter = "price", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "sale_price", title = "零售价", hidden = false, width = 86, orderIndex = 8, align = "right", halign = "center", formatter = "price", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "base_price", title = "批发价", hidden = false, width = 86, orderIndex = 9, align = "right", halign = "center", formatter = "price", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "vip_price", title = "会员价", hidden = false, width = 86, orderIndex = 10, align = "right", halign = "center", formatter = "price", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "scheme_price", title = "配送价", hidden = false, width = 86, orderIndex = 11, align = "right", halign = "center", formatter = "price", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "sale_min_price", title = "最低限价", hidden = false, width = 79, orderIndex = 12, align = "right", halign = "center", formatter = "price", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "vip_price2", title = "会员价2", hidden = false, width = 86, orderIndex = 13, align = "right", halign = "center", formatter = "price", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "vip_price3", title = "会员价3", hidden = false, width = 86, orderIndex = 14, align = "right", halign = "center", formatter = "price", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "vip_price4", title = "会员价4", hidden = false, width = 86, orderIndex = 15, align = "right", halign = "center", formatter = "price", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "vip_price5", title = "会员价5", hidden = false, width = 86, orderIndex = 16, align = "right", halign = "center", formatter = "price", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "c", title = "供应商编码", hidden = true, width = 100, orderIndex = 17, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "main_supcust", title = "供应商名称", hidden = true, width = 120, orderIndex = 18, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "item_clsno", title = "类别编码", hidden = false, width = 90, orderIndex = 23, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "item_brand", title = "品牌", hidden = false, width = 90, orderIndex = 24, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "product_area", title = "产地", hidden = false, width = 90, orderIndex = 25, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "unit_no", title = "单位", hidden = false, width = 80, orderIndex = 26, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "measure_flag", title = "计价方式", hidden = false, width = 90, orderIndex = 27, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "item_sup_flag", title = "经营方式", hidden = false, width = 90, orderIndex = 28, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "sale_flag", title = "商品属性", hidden = false, width = 90, orderIndex = 29, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "combine_sta", title = "商品类型", hidden = false, width = 90, orderIndex = 30, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "purchase_tax", title = "进项税", hidden = false, width = 80, orderIndex = 31, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "sale_tax", title = "销项税", hidden = false, width = 80, orderIndex = 32, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "vip_acc_flag", title = "是否积分", hidden = false, width = 90, orderIndex = 33, align = "center", halign = "center", formatter = "myCheckbox", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "vip_acc_num", title = "积分值", hidden = false, width = 100, orderIndex = 34, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "item_stock", title = "维护库存", hidden = false, width = 90, orderIndex = 35, align = "center", halign = "center", formatter = "myCheckbox", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "en_gift", title = "前台赠送", hidden = false, width = 90, orderIndex = 36, align = "center", halign = "center", formatter = "myCheckbox", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "change_price", title = "前台议价", hidden = false, width = 90, orderIndex = 37, align = "center", halign = "center", formatter = "myCheckbox", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "en_dis", title = "前台打折", hidden = false, width = 90, orderIndex = 38, align = "center", halign = "center", formatter = "myCheckbox", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "branch_price", title = "分店变价", hidden = false, width = 90, orderIndex = 39, align = "center", halign = "center", formatter = "myCheckbox", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "build_man", title = "建档人", hidden = false, width = 90, orderIndex = 40, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "build_date", title = "建档时间", hidden = false, width = 120, orderIndex = 41, align = "center", halign = "center", formatter = "datetime", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "last_modi_man", title = "最后修改人", hidden = false, width = 90, orderIndex = 42, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "modify_date", title = "最后修改时间", hidden = false, width = 120, orderIndex = 43, align = "center", halign = "center", formatter = "datetime", sum = "0" },
                //价格
                new PrintGridColumnDTO(){ temp_no = -1, field = "base_price1", title = "批发价1", hidden = false, width = 86, orderIndex = 44, align = "right", halign = "center", formatter = "price", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "base_price2", title = "批发价2", hidden = false, width = 86, orderIndex = 45, align = "right", halign = "center", formatter = "price", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "base_price3", title = "批发价3", hidden = false, width = 86, orderIndex = 46, align = "right", halign = "center", formatter = "price", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "base_price4", title = "批发价4", hidden = false, width = 86, orderIndex = 47, align = "right", halign = "center", formatter = "price", sum = "0" },
                new PrintGridColumnDTO(){ temp_no = -1, field = "base_price5", title = "批发价5", hidden = false, width = 86, orderIndex = 48, align = "right", halign = "center", formatter = "price", sum = "0" },
            };
            // The list is returned in declaration order, which here matches ascending orderIndex.
            // A consumer that keeps list order and one that sorts by orderIndex therefore get the
            // same sequence. A column inserted between existing ones needs an orderIndex chosen
            // against its neighbours; for example, 19 to 22 sit between main_supcust at 18 and
            // item_clsno at 23.
            return result;
        }
    }
}
