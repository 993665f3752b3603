/*
 * Supplies the default print-grid layout for the purchase analysis report. Get returns a new list
 * of 23 columns: four category columns flagged hidden, followed by nineteen visible item, stock,
 * sales, ordering, brand, unit and supplier columns. Every column is right-aligned under a centred
 * header, carries sum "0" and temp_no -1. The formatter depends on the kind of value: "qty" for
 * quantities, "int" for saleDays and an empty string for codes and names.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// A stateless IPrintSettings implementation, like its two neighbours; only the literal column
    /// list inside Get differs.
    /// </summary>
    public class RptPurAnalysis : IPrintSettings
    {
        /// <summary>
        /// Takes no input and builds a new list on each call, so the returned list belongs to the
        /// caller.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The first four entries (item_clsno0, item_kbname, item_clsno, item_clsname) are the
            // only ones with hidden=true; their widths add to 270. orderIndex rises 0–9 and then
            // 14–26, with no entry using 10–13, but the values still increase down the list, so
            // the relative order matches list position. The 19 visible widths add up to 1370,
            // running from 60 for columns such as po_cycle up to 120 for item_name and sup_name.
            List<PrintGridColumnDTO> listcol = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO {temp_no = -1, field = "item_clsno0", title = "大类编码", hidden=true,width = 65, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "item_kbname", title = "大类名称", hidden=true,width = 70, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "item_clsno", title = "类别编码", hidden=true,width = 65, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "item_clsname", title = "类别名称", hidden=true,width = 70, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "item_no", title = "货号", hidden=false,width = 70, orderIndex = 4, align = "right", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "item_subno", title = "自编码", hidden=false,width = 70, orderIndex = 5, align = "right", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "item_name", title = "品名", hidden=false,width = 120, orderIndex = 6, align = "right", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "po_cycle", title = "送货周期", hidden=false,width = 60, orderIndex = 7, align = "right", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "purchase_spec", title = "进货规格", hidden=false,width = 60, orderIndex = 8, align = "right", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "stock_qty", title = "当前存量", hidden=false,width = 80, orderIndex = 9, align = "right", halign = "center", formatter = "qty", sum = "0"},


                new PrintGridColumnDTO {temp_no = -1, field = "prev_week_saleqty", title = "上周销量", hidden=false,width = 80, orderIndex = 14, align = "right", halign = "center", formatter = "qty", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "avg_4week_saleqty", title = "四周日均", hidden=false,width = 60, orderIndex = 15, align = "right", halign = "center", formatter = "qty", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "cur_week_saleqty", title = "本周销量", hidden=false, width = 60, orderIndex = 16, align = "right", halign = "center", formatter = "qty", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "route_qty", title = "在途量", hidden=false, width = 70, orderIndex = 17, align = "right", halign = "center", formatter = "qty", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "safe_qty", title = "安全库存", hidden=false, width = 70, orderIndex = 18, align = "right", halign = "center", formatter = "qty", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "saleDays", title = "可售天数", hidden=false, width = 60, orderIndex = 19, align = "right", halign = "center", formatter = "int", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "recomm_qty", title = "建议订量", hidden=false, width = 70, orderIndex = 20, align = "right", halign = "center", formatter = "qty", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "item_brand", title = "品牌", hidden=false, width = 60, orderIndex = 21, align = "right", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "item_brandname", title = "品牌名称", hidden=false, width = 70, orderIndex = 22, align = "right", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "item_size", title = "规格", hidden=false, width = 60, orderIndex = 23, align = "right", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "unit_no", title = "单位", hidden=false, width = 60, orderIndex = 24, align = "right", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "main_supcust", title = "主供应商", hidden=false, width = 70, orderIndex = 25, align = "right", halign = "center", formatter = "", sum = "0"},

                new PrintGridColumnDTO {temp_no = -1, field = "sup_name", title = "供应商名称", hidden=false, width = 120, orderIndex = 26, align = "right", halign = "center", formatter = "", sum = "0"},
            };

            // Returns the list unchanged; with no conditional entries, its contents and order are
            // the same on every call.
            return listcol;
        }
    }
}
