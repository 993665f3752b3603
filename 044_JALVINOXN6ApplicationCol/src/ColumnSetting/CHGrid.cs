/*
 * Produces the column layout for the grid tagged "CHGrid": fifteen t_sys_grid_column_setting
 * records, each filled in by an object initializer and returned together from Get, the class's
 * single IColumnSettings method. Nothing is cached or shared, so each call hands back its own list
 * and its own records. The flag string is the only value common to every record. width is numeric,
 * while hidden, isPrint, editable, sortable and checkbox are strings holding "1", "0" or the empty
 * string.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields and keeps everything as literals. large_qty and real_qty use the qty
    /// formatter and tax uses rate, and these three are the only right-aligned columns. halign is
    /// "center" on every record.
    /// </summary>
    public class CHGrid : IColumnSettings
    {
        /// <summary>
        /// Builds the records from literals on every call. A caller that edits, sorts or trims the
        /// returned list changes only its own copy, and the next call returns all fifteen again.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // List position and orderIndex match only for the first eight records (0–7). After
            // that the indexes read 15, 16, 17, 25, 20, 21, 22. For example, memo sits at position
            // 11 with orderIndex 25 and product_area follows at position 12 with orderIndex 20.
            // Ordering by orderIndex therefore moves memo to the end, while the list as returned
            // keeps it before product_area.
            var demos = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){
                    // editable is "1" on six records: item_no, item_barcode, large_qty, real_qty,
                    // produce_date and valid_date. memo and tax name editors (edMemoText,
                    // edNumberFormatSpan) but leave editable empty, so editor and editable are set
                    // independently here. Columns that only display a value use the editor name
                    // "span".
                    flag= "CHGrid", field ="item_no", title ="货号", width =105, align ="left", halign ="center", formatter ="", editor ="edItemNoText", sortable ="", hidden ="0", checkbox ="", isPrint ="1", styler ="", orderIndex =0, editable ="1", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CHGrid", field ="item_subno", title ="自编码", width =103, align ="left", halign ="center", formatter ="", editor ="span", sortable ="", hidden ="0", checkbox ="", isPrint ="1", styler ="", orderIndex =1, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CHGrid", field ="item_barcode", title ="批次", width =130, align ="left", halign ="center", formatter ="", editor ="edBarcode", sortable ="", hidden ="0", checkbox ="", isPrint ="1", styler ="", orderIndex =2, editable ="1", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CHGrid", field ="item_name", title ="品名", width =196, align ="left", halign ="center", formatter ="", editor ="span", sortable ="", hidden ="0", checkbox ="", isPrint ="1", styler ="", orderIndex =3, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CHGrid", field ="unit_no", title ="单位", width =44, align ="left", halign ="center", formatter ="", editor ="span", sortable ="", hidden ="0", checkbox ="", isPrint ="1", styler ="", orderIndex =4, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CHGrid", field ="item_size", title ="规格", width =75, align ="left", halign ="center", formatter ="", editor ="span", sortable ="", hidden ="0", checkbox ="", isPrint ="1", styler ="", orderIndex =5, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CHGrid", field ="large_qty", title ="箱数", width =87, align ="right", halign ="center", formatter ="qty", editor ="edLargeQtyNumber", sortable ="", hidden ="0", checkbox ="", isPrint ="1", styler ="", orderIndex =6, editable ="1", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CHGrid", field ="real_qty", title ="数量", width =79, align ="right", halign ="center", formatter ="qty", editor ="edRealQtyNumber", sortable ="", hidden ="0", checkbox ="", isPrint ="1", styler ="", orderIndex =7, editable ="1", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CHGrid", field ="produce_date", title ="生产日期", width =120, align ="left", halign ="center", formatter ="", editor ="edProduceDate", sortable ="", hidden ="0", checkbox ="", isPrint ="1", styler ="", orderIndex =15, editable ="1", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CHGrid", field ="valid_date", title ="有效日期", width =103, align ="left", halign ="center", formatter ="outOfDate", editor ="edValidDate", sortable ="", hidden ="0", checkbox ="", isPrint ="1", styler ="", orderIndex =16, editable ="1", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CHGrid", field ="tax", title ="税率", width =52, align ="right", halign ="center", formatter ="rate", editor ="edNumberFormatSpan", sortable ="", hidden ="0", checkbox ="", isPrint ="1", styler ="", orderIndex =17, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CHGrid", field ="memo", title ="备注", width =120, align ="left", halign ="center", formatter ="", editor ="edMemoText", sortable ="", hidden ="0", checkbox ="", isPrint ="1", styler ="", orderIndex =25, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CHGrid", field ="product_area", title ="产地", width =120, align ="left", halign ="center", formatter ="", editor ="span", sortable ="", hidden ="0", checkbox ="", isPrint ="1", styler ="", orderIndex =20, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CHGrid", field ="place_no", title ="库位编号", width =100, align ="left", halign ="center", formatter ="", editor ="span", sortable ="", hidden ="1", checkbox ="", isPrint ="1", styler ="", orderIndex =21, editable ="", operId ="" },
                new t_sys_grid_column_setting(){
                    flag= "CHGrid", field ="place_name", title ="库位名称", width =100, align ="left", halign ="center", formatter ="", editor ="span", sortable ="", hidden ="1", checkbox ="", isPrint ="1", styler ="", orderIndex =22, editable ="", operId ="" },
            };

            // place_no and place_name are the only records with hidden set to "1", yet they are
            // still returned rather than filtered out. Like all fifteen records, they keep isPrint
            // "1".
            return demos;
        }
    }
}
