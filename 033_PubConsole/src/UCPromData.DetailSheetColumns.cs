/*
 * Builds the column layout for a promotion detail grid and, alongside it, an empty typed DataTable
 * with matching column names, choosing both from the pair of _ruleNo and _typeFlag.
 * SetDetailSheetColumns replaces _dtSource with a new table on every call. A switch on the rule
 * code then picks a case, and a test on _typeFlag inside that case decides which DataColumnParm
 * entries go into the returned list and which typed columns go into _dtSource. Two settings on
 * _spCon.SParam reshape some layouts: DecRateFlag adds a pair of rate columns, and giftFlag moves
 * the gift amount out of the threshold grid into a separate gift-voucher grid whose type choices
 * come from _bll.GetGiftType. After the switch, a JoinItem block appends its own item columns
 * whatever the rule code is, and adds row_id only when NeedRowId is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PubConsole
{
    public partial class UCPromData
    {
        /// <summary>
        /// Returns the grid column descriptions for the current rule code and detail kind. As a
        /// side effect, it leaves _dtSource holding a brand new table with the matching typed
        /// columns, so callers should read _dtSource only after this call and should not keep using
        /// a table taken from it earlier. The list is typed List&lt;object&gt;, but every entry
        /// added here is a DataColumnParm. Example: with _ruleNo "DQA" and _typeFlag RangeAll, the
        /// result holds value, rate and row_id, and _dtSource gets the same three columns typed
        /// Decimal, Decimal and Int32.
        /// </summary>
        public List<object> SetDetailSheetColumns()
        {
            // Entries are appended in the order of the Add calls and nothing below sorts them, so
            // the sequence of Add calls in a branch is the sequence the caller receives. Several
            // branches place row_id or other columns at different positions in this list than in
            // the table, so moving an Add call changes the list order only.
            List<object> listOfColumn = new List<object>();
            //设置数据集结构
            _dtSource = new DataTable();
            switch (_ruleNo)
            {
                #region 折扣活动
                // Only the RangeAll layout exists for this code: a single rate column captioned as
                // the store-wide discount. Unlike DAA and DQA just below, no row_id is added here,
                // so the table ends up with exactly one Decimal column. Any other _typeFlag with
                // this code leaves both the list and the table empty.
                case "DDA":
                    if (_typeFlag == PromDataType.RangeAll)
                    {
                        // The ten-argument overload is the general form used for value columns
                        // throughout the method: name, caption, width, alignment, a flag, a
                        // GlobalFormatType, a PriceGrantType and three more flags. Rate columns
                        // such as this one pass true, false, true for the last three.
                        listOfColumn.Add(new DataColumnParm("rate", "全场折扣", 100, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, false, true));
                        //设置表结构
                        _dtSource.Columns.Add("rate", typeof(Decimal));
                    }
                    break;
                // This RangeAll layout pairs a money threshold (value, captioned as the purchase
                // amount to reach) with a discount rate and a row_id. It gives three grid columns
                // and three table columns in the same order. value is formatted as Money here,
                // while DQA below formats a column with the same name as Quantity, so code reading
                // value cannot assume one unit across rule codes.
                case "DAA":
                    if (_typeFlag == PromDataType.RangeAll)
                    {
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 100, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("rate", "全场折扣", 100, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, false, true));
                        // row_id is described with false, true, true as its last three flags,
                        // where the value and rate columns pass true, false, true. Most layouts
                        // below repeat this exact row_id description. In the table it is the only
                        // Int32 column; every numeric value column is Decimal.
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("rate", typeof(Decimal));
                        // Each table column needs a name that is unique within the table, because
                        // DataColumnCollection.Add throws when the same name is added twice. Every
                        // branch therefore adds each name once, and the JoinItem block after the
                        // switch relies on the switch having added nothing for that _typeFlag.
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Same three names as DAA, but value is captioned as a purchase quantity to reach
                // and formatted as Quantity. The table still stores it as Decimal, so a fractional
                // quantity such as 2.5 fits the column type.
                case "DQA":
                    if (_typeFlag == PromDataType.RangeAll)
                    {
                        listOfColumn.Add(new DataColumnParm("value", "买满数量", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("rate", "全场折扣", 100, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("rate", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // This category layout gives code and name, a discount rate and row_id: four grid
                // columns and four table columns in the same order. With _typeFlag RangeAll or
                // MainItem this code adds nothing, because only ItemCls is tested.
                case "DDC":
                    if (_typeFlag == PromDataType.ItemCls)
                    {
                        listOfColumn.Add(new DataColumnParm("item_clsno", "类别编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        // The six-argument overload takes no format or grant type. The method uses
                        // it for descriptive text columns such as names, sub-codes, units and
                        // sizes, and every call of it here passes true, true after the alignment.
                        // The matching table column is String.
                        listOfColumn.Add(new DataColumnParm("item_clsname", "类别名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("rate", "折扣", 100, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("item_clsno", typeof(String));
                        _dtSource.Columns.Add("item_clsname", typeof(String));
                        // rate is Decimal in the table, and the grid tags it as
                        // GlobalFormatType.Rate. This method does not convert or range-check the
                        // values; it only fixes the column types.
                        _dtSource.Columns.Add("rate", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // This category layout adds a money threshold. It gives code, name, value (Money),
                // rate and row_id: five columns in both list and table, in the same order. It is
                // the DAA layout with a category key in front.
                case "DAC":
                    if (_typeFlag == PromDataType.ItemCls)
                    {
                        listOfColumn.Add(new DataColumnParm("item_clsno", "类别编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_clsname", "类别名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 100, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("rate", "折扣", 100, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("item_clsno", typeof(String));
                        _dtSource.Columns.Add("item_clsname", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("rate", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Same five names as DAC, but value is a quantity to reach formatted as Quantity.
                // The table types are identical, so only the grid formatting and the caption tell
                // the two apart.
                case "DQC":
                    if (_typeFlag == PromDataType.ItemCls)
                    {
                        listOfColumn.Add(new DataColumnParm("item_clsno", "类别编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_clsname", "类别名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满数量", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("rate", "折扣", 100, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("item_clsno", typeof(String));
                        _dtSource.Columns.Add("item_clsname", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("rate", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Two layouts share this code, and neither adds row_id. ItemCls gives only the
                // category code and name. SendItem gives value, captioned as a quantity to reach,
                // and rate. Example: _typeFlag SendItem yields two grid columns and a table with
                // two Decimal columns; ItemCls yields two String columns.
                case "DMC":
                    if (_typeFlag == PromDataType.ItemCls)
                    {
                        listOfColumn.Add(new DataColumnParm("item_clsno", "类别编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_clsname", "类别名称", 150, AlignmentMethod.Left, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("item_clsno", typeof(String));
                        _dtSource.Columns.Add("item_clsname", typeof(String));
                    }
                    else if (_typeFlag == PromDataType.SendItem)
                    {
                        // The SendItem rows here carry no item, category or brand key: just a
                        // threshold and a rate per row. The same two-column layout appears under
                        // DMB and DMI.
                        listOfColumn.Add(new DataColumnParm("value", "买满数量", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("rate", "折扣", 100, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, false, true));

                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("rate", typeof(Decimal));
                    }
                    break;
                // This brand layout mirrors DDC with brand_no and brand_name in place of the
                // category pair, and ItemPP as the tested flag. It gives four columns in list and
                // table, in the same order.
                case "DDB":
                    if (_typeFlag == PromDataType.ItemPP)
                    {
                        listOfColumn.Add(new DataColumnParm("brand_no", "品牌编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("brand_name", "品牌名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("rate", "折扣", 100, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("brand_no", typeof(String));
                        _dtSource.Columns.Add("brand_name", typeof(String));
                        _dtSource.Columns.Add("rate", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // This brand layout mirrors DAC: brand code and name, money threshold, rate and
                // row_id. It gives five columns in list and table.
                case "DAB":
                    if (_typeFlag == PromDataType.ItemPP)
                    {
                        listOfColumn.Add(new DataColumnParm("brand_no", "品牌编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("brand_name", "品牌名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 100, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("rate", "折扣", 100, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("brand_no", typeof(String));
                        _dtSource.Columns.Add("brand_name", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("rate", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // This brand layout mirrors DQC: the threshold is a quantity formatted as
                // Quantity, and the five names are the same as in DAB.
                case "DQB":
                    if (_typeFlag == PromDataType.ItemPP)
                    {
                        listOfColumn.Add(new DataColumnParm("brand_no", "品牌编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("brand_name", "品牌名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满数量", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("rate", "折扣", 100, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("brand_no", typeof(String));
                        _dtSource.Columns.Add("brand_name", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("rate", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Like DMC, this code has two layouts without row_id. ItemPP gives the brand code
                // and name. SendItem gives the quantity threshold and rate pair.
                case "DMB":
                    if (_typeFlag == PromDataType.ItemPP)
                    {
                        listOfColumn.Add(new DataColumnParm("brand_no", "品牌编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("brand_name", "品牌名称", 150, AlignmentMethod.Left, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("brand_no", typeof(String));
                        _dtSource.Columns.Add("brand_name", typeof(String));
                    }
                    else if (_typeFlag == PromDataType.SendItem)
                    {
                        listOfColumn.Add(new DataColumnParm("value", "买满数量", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("rate", "折扣", 100, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, false, true));

                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("rate", typeof(Decimal));
                    }
                    break;
                // This item layout carries pricing detail and has twelve grid columns and twelve
                // table columns. The names match but the order does not: row_id is ninth in the
                // list and last in the table. Code that walks _dtSource by column index therefore
                // sees a different sequence from the grid list, while lookups by name agree.
                case "DDI":
                    if (_typeFlag == PromDataType.MainItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        // sale_price and spec_price are tagged PriceGrantType.SalePrice, while
                        // in_price and profit_rate carry InPrice. Columns tied to no price pass
                        // None. The price columns pass true, true, true for their last flags,
                        // except in_price, which passes true, true, false.
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 70, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("rate", "折扣", 60, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("spec_price", "折扣价", 70, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 70, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, true, true, false));
                        // profit_rate is formatted as Percent, whereas rate uses Rate, so the two
                        // numeric columns are displayed with different formats even though both
                        // are Decimal in the table.
                        listOfColumn.Add(new DataColumnParm("profit_rate", "毛利率", 60, AlignmentMethod.Right, false, GlobalFormatType.Percent, PriceGrantType.InPrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));
                        // stock_qty is a Quantity column stored as Decimal. It is placed after
                        // row_id in the list but before unit_no and item_size in the table, as
                        // part of the reordering noted on this layout.
                        listOfColumn.Add(new DataColumnParm("stock_qty", "库存", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, true, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("sale_price", typeof(Decimal));
                        _dtSource.Columns.Add("rate", typeof(Decimal));
                        _dtSource.Columns.Add("spec_price", typeof(Decimal));
                        _dtSource.Columns.Add("in_price", typeof(Decimal));
                        _dtSource.Columns.Add("profit_rate", typeof(Decimal));
                        _dtSource.Columns.Add("stock_qty", typeof(Decimal));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // This item layout has a money threshold: value and rate sit between sale_price
                // and spec_price. It gives twelve columns in list and table, in the same order,
                // with row_id last in both. Unlike DDI there is no profit_rate.
                case "DAI":
                    if (_typeFlag == PromDataType.MainItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 100, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("rate", "折扣", 100, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("spec_price", "折扣价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        // Here in_price passes false, true, false as its last three flags, while
                        // DDI passes true, true, false. The first flag is the difference, and DQI,
                        // DMI and the item grids further down use this same false, true, false
                        // form.
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("stock_qty", "库存", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, true, true));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("sale_price", typeof(Decimal));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("rate", typeof(Decimal));
                        _dtSource.Columns.Add("spec_price", typeof(Decimal));
                        _dtSource.Columns.Add("in_price", typeof(Decimal));
                        _dtSource.Columns.Add("stock_qty", typeof(Decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Same twelve names and order as DAI, but value is a quantity to reach formatted
                // as Quantity. Only the caption and the format differ.
                case "DQI":
                    if (_typeFlag == PromDataType.MainItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满数量", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("rate", "折扣", 100, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("spec_price", "折扣价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("stock_qty", "库存", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, true, true));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("sale_price", typeof(Decimal));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("rate", typeof(Decimal));
                        _dtSource.Columns.Add("spec_price", typeof(Decimal));
                        _dtSource.Columns.Add("in_price", typeof(Decimal));
                        _dtSource.Columns.Add("stock_qty", typeof(Decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // MainItem gives eight item columns with no value, rate or row_id, so rows here
                // describe items only. SendItem gives the same quantity threshold and rate pair
                // used by DMC and DMB. Example: MainItem yields item_no through item_size, eight
                // table columns, five of them String.
                case "DMI":
                    if (_typeFlag == PromDataType.MainItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("stock_qty", "库存", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, true, true));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("sale_price", typeof(Decimal));
                        _dtSource.Columns.Add("in_price", typeof(Decimal));
                        _dtSource.Columns.Add("stock_qty", typeof(Decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                    }
                    else if (_typeFlag == PromDataType.SendItem)
                    {
                        listOfColumn.Add(new DataColumnParm("value", "买满数量", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("rate", "折扣", 100, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, false, true));

                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("rate", typeof(Decimal));
                    }
                    break;
                #endregion

                #region 赠送礼品
                // This special-price item layout adds names in the same order to list and table,
                // including the two optional rate columns. With DecRateFlag "1" there are fourteen
                // columns in each, and otherwise twelve. row_id sits in the middle, before the
                // optional rates and the stock, unit and size columns.
                case "PSI":
                    if (_typeFlag == PromDataType.MainItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 70, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("spec_price", "特价", 70, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, false, true));
                        // limit_vip is captioned as limit or count and is stored as Decimal. PQI
                        // and PGI reuse the same name with a per-member caption, so the column's
                        // meaning follows the caption of the layout.
                        listOfColumn.Add(new DataColumnParm("limit_vip", "限量/次数", 70, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 70, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("profit_rate", "毛利率", 60, AlignmentMethod.Right, false, GlobalFormatType.Percent, PriceGrantType.InPrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));
                        // DecRateFlag is compared with the exact string "1". Any other value,
                        // including null, skips dec_rate and base_rate. The same test is repeated
                        // before the table columns, and the two tests must keep matching, or the
                        // grid would describe a column that the table lacks, or the reverse.
                        if (_spCon.SParam.DecRateFlag == "1")
                        {
                           // dec_rate is captioned as the joint-operation deduction rate and
                           // base_rate as that rate taken from the master record. dec_rate passes
                           // true, false, true for its last flags like other rate inputs, while
                           // base_rate passes true, true, false.
                           listOfColumn.Add(new DataColumnParm("dec_rate", "联营扣率", 70, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, false, true));
                           listOfColumn.Add(new DataColumnParm("base_rate", "档案联营扣率", 90, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, true, false));
                        }
                        listOfColumn.Add(new DataColumnParm("stock_qty", "库存", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, true, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 70, AlignmentMethod.Left, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("sale_price", typeof(Decimal));
                        _dtSource.Columns.Add("spec_price", typeof(Decimal));
                        _dtSource.Columns.Add("limit_vip", typeof(Decimal));
                        _dtSource.Columns.Add("in_price", typeof(Decimal));
                        _dtSource.Columns.Add("profit_rate", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                        // Second DecRateFlag test: it makes the table gain dec_rate and base_rate
                        // at the same point in the sequence where the grid list did. Both columns
                        // are Decimal.
                        if (_spCon.SParam.DecRateFlag == "1")
                        {
                           _dtSource.Columns.Add("dec_rate", typeof(Decimal));
                           _dtSource.Columns.Add("base_rate", typeof(Decimal));
                        }
                        _dtSource.Columns.Add("stock_qty", typeof(Decimal));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("item_size", typeof(String));
                    }
                    break;
                // This layout adds qty, captioned as the quantity to buy, before spec_price. It
                // also adds two limit columns: limit_vip (times per member) and limit (member
                // times per day). Without DecRateFlag "1" the list and table each have fourteen
                // columns, and with it sixteen, in the same order.
                case "PQI":
                    if (_typeFlag == PromDataType.MainItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 70, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("qty", "买满数量", 70, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("spec_price", "特价", 70, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, false, true));
                        listOfColumn.Add(new DataColumnParm("limit_vip", "每会员限次", 90, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("limit", "会员每日限次", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 70, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("profit_rate", "毛利率", 60, AlignmentMethod.Right, false, GlobalFormatType.Percent, PriceGrantType.InPrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));
                        // Same conditional pair of rate columns as PSI, inserted right after
                        // row_id so that stock_qty, unit_no and item_size follow it in both list
                        // and table.
                        if (_spCon.SParam.DecRateFlag == "1")
                        {
                           listOfColumn.Add(new DataColumnParm("dec_rate", "联营扣率", 70, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, false, true));
                           listOfColumn.Add(new DataColumnParm("base_rate", "档案联营扣率", 90, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, true, false));
                        }
                        listOfColumn.Add(new DataColumnParm("stock_qty", "库存", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, true, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 70, AlignmentMethod.Left, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("sale_price", typeof(Decimal));
                        _dtSource.Columns.Add("qty", typeof(Decimal));
                        _dtSource.Columns.Add("spec_price", typeof(Decimal));
                        _dtSource.Columns.Add("limit_vip", typeof(Decimal));
                        _dtSource.Columns.Add("limit", typeof(Decimal));
                        _dtSource.Columns.Add("in_price", typeof(Decimal));
                        _dtSource.Columns.Add("profit_rate", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                        if (_spCon.SParam.DecRateFlag == "1")
                        {
                           _dtSource.Columns.Add("dec_rate", typeof(Decimal));
                           _dtSource.Columns.Add("base_rate", typeof(Decimal));
                        }
                        _dtSource.Columns.Add("stock_qty", typeof(Decimal));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("item_size", typeof(String));
                    }
                    break;
                // Plainest special-price layout: no threshold and no limit columns. It gives
                // eleven columns in list and table, or thirteen when DecRateFlag is "1", in the
                // same order.
                case "PEI":
                    if (_typeFlag == PromDataType.MainItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 70, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("spec_price", "特价", 70, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, false, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 70, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("profit_rate", "毛利率", 60, AlignmentMethod.Right, false, GlobalFormatType.Percent, PriceGrantType.InPrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));
                        if (_spCon.SParam.DecRateFlag == "1")
                        {
                           listOfColumn.Add(new DataColumnParm("dec_rate", "联营扣率", 70, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, false, true));
                           listOfColumn.Add(new DataColumnParm("base_rate", "档案联营扣率", 90, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, true, false));
                        }
                        listOfColumn.Add(new DataColumnParm("stock_qty", "库存", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, true, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 70, AlignmentMethod.Left, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("sale_price", typeof(Decimal));
                        _dtSource.Columns.Add("spec_price", typeof(Decimal));
                        _dtSource.Columns.Add("in_price", typeof(Decimal));
                        _dtSource.Columns.Add("profit_rate", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                        if (_spCon.SParam.DecRateFlag == "1")
                        {
                           _dtSource.Columns.Add("dec_rate", typeof(Decimal));
                           _dtSource.Columns.Add("base_rate", typeof(Decimal));
                        }
                        _dtSource.Columns.Add("stock_qty", typeof(Decimal));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("item_size", typeof(String));
                    }
                    break;
                // This timed special-price layout adds a per-order limit (time_limit) and begin
                // and end times. The list and the table hold the same names, fourteen or sixteen
                // depending on DecRateFlag, but time_limit is in a different position in each.
                case "PTI":
                    if (_typeFlag == PromDataType.MainItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 70, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("spec_price", "特价", 70, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, false, true));
                        listOfColumn.Add(new DataColumnParm("time_limit", "每单限量", 70, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        // begin_time and end_time are Text columns in the grid and String columns
                        // in the table, so nothing here parses or checks them as times; any format
                        // rule has to be applied where the values are read.
                        listOfColumn.Add(new DataColumnParm("begin_time", "开始时间", 70, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("end_time", "结束时间", 70, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 70, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("profit_rate", "毛利率", 60, AlignmentMethod.Right, false, GlobalFormatType.Percent, PriceGrantType.InPrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));
                        // Same DecRateFlag "1" test as the other special-price layouts; it adds
                        // dec_rate and base_rate after row_id.
                        if (_spCon.SParam.DecRateFlag == "1")
                       {
                           listOfColumn.Add(new DataColumnParm("dec_rate", "联营扣率", 70, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, false, true));
                           listOfColumn.Add(new DataColumnParm("base_rate", "档案联营扣率", 90, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, true, false));
                       }
                        listOfColumn.Add(new DataColumnParm("stock_qty", "库存", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, true, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 70, AlignmentMethod.Left, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("sale_price", typeof(Decimal));
                        _dtSource.Columns.Add("spec_price", typeof(Decimal));
                        _dtSource.Columns.Add("begin_time", typeof(String));
                        _dtSource.Columns.Add("end_time", typeof(String));
                        _dtSource.Columns.Add("in_price", typeof(Decimal));
                        _dtSource.Columns.Add("profit_rate", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                        if (_spCon.SParam.DecRateFlag == "1")
                       {
                           _dtSource.Columns.Add("dec_rate", typeof(Decimal));
                           _dtSource.Columns.Add("base_rate", typeof(Decimal));
                       }
                        _dtSource.Columns.Add("stock_qty", typeof(Decimal));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        // time_limit is added to the table last, after item_size, although the
                        // grid lists it just after spec_price. The name is the same, so lookups by
                        // name are unaffected; only the column index differs.
                        _dtSource.Columns.Add("time_limit", typeof(Decimal));
                    }
                    break;
                // This grouped special-price layout starts with group_id, a text column stored as
                // String. No row_id is added in this case, unlike PSI, PQI, PEI and PTI. The list
                // and table each hold fourteen columns, or sixteen with DecRateFlag "1", in the
                // same order.
                case "PGI":
                    if (_typeFlag == PromDataType.MainItem)
                    {
                        listOfColumn.Add(new DataColumnParm("group_id", "组号", 50, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 70, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        // qty here is captioned simply as quantity, not as a quantity to reach,
                        // and is stored as Decimal like every other numeric value column in this
                        // layout.
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 50, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("spec_price", "特价", 70, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, false, true));
                        listOfColumn.Add(new DataColumnParm("limit_vip", "每会员限次", 90, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("limit", "会员每日限次", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 70, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("profit_rate", "毛利率", 60, AlignmentMethod.Right, false, GlobalFormatType.Percent, PriceGrantType.InPrice, true, true, true));
                        // The optional rate pair comes straight after profit_rate because there is
                        // no row_id to follow in this layout.
                        if (_spCon.SParam.DecRateFlag == "1")
                        {
                           listOfColumn.Add(new DataColumnParm("dec_rate", "联营扣率", 70, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, false, true));
                           listOfColumn.Add(new DataColumnParm("base_rate", "档案联营扣率", 90, AlignmentMethod.Right, false, GlobalFormatType.Rate, PriceGrantType.None, true, true, false));
                        }
                        listOfColumn.Add(new DataColumnParm("stock_qty", "库存", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, true, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 70, AlignmentMethod.Left, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("group_id", typeof(String));
                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("sale_price", typeof(Decimal));
                        _dtSource.Columns.Add("qty", typeof(Decimal));
                        _dtSource.Columns.Add("spec_price", typeof(Decimal));
                        _dtSource.Columns.Add("limit_vip", typeof(Decimal));
                        _dtSource.Columns.Add("limit", typeof(Decimal));
                        _dtSource.Columns.Add("in_price", typeof(Decimal));
                        _dtSource.Columns.Add("profit_rate", typeof(Decimal));
                        if (_spCon.SParam.DecRateFlag == "1")
                        {
                           _dtSource.Columns.Add("dec_rate", typeof(Decimal));
                           _dtSource.Columns.Add("base_rate", typeof(Decimal));
                        }
                        _dtSource.Columns.Add("stock_qty", typeof(Decimal));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("item_size", typeof(String));
                    }
                    break;
                #endregion

                #region 买送活动
                // In this RangeAll layout, a money threshold pairs with je, captioned as the gift
                // amount, and row_id. It gives three columns in list and table, in the same order.
                case "FSA":
                    if (_typeFlag == PromDataType.RangeAll)
                    {
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "赠送金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Two layouts. RangeAll gives threshold, times per member and row_id, plus je when
                // giftFlag is not "1". SendGift gives a gift-voucher grid, offered only when
                // giftFlag is "1". With SendGift and any other giftFlag, nothing is added, and the
                // list and table stay empty.
                case "FLA":
                    if (_typeFlag == PromDataType.RangeAll)
                    {
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        // vip_time_limit is captioned as the limit per member (times) and is
                        // stored as Decimal, formatted as Quantity.
                        listOfColumn.Add(new DataColumnParm("vip_time_limit", "每会员限量(次)", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));

                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("vip_time_limit", typeof(Decimal));
                        // giftFlag decides where the gift is described. When it is not "1", the
                        // gift amount is typed here as je. When it is "1", je is left out and
                        // vouchers are described in the SendGift grid instead. Example: giftFlag
                        // "1" gives value, vip_time_limit and row_id; any other value gives value,
                        // vip_time_limit, je and row_id.
                        if (_spCon.SParam.giftFlag != "1")
                        {
                            listOfColumn.Add(new DataColumnParm("je", "赠送金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                            // The C# keyword decimal names the same System.Decimal type as Decimal
                            // elsewhere, so je has the same type in both spellings.
                            _dtSource.Columns.Add("je", typeof(decimal));
                        }
                        // row_id is added after the optional je in both list and table, so it
                        // stays last whichever way giftFlag goes.
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendGift && _spCon.SParam.giftFlag == "1")
                    {
                        // The gift-type choices are fetched from _bll on every call that reaches
                        // this branch, so each call queries again rather than reusing an earlier
                        // table. The returned DataTable is passed directly as the lookup source of
                        // the gift_type combo box.
                        DataTable dtGiftType = _bll.GetGiftType();
                        // This overload takes a ColumnControl and a lookup DataTable in place of
                        // alignment, format and grant arguments. gift_type itself is stored in
                        // _dtSource as a string.
                        listOfColumn.Add(new DataColumnParm("gift_type", "礼券类型", 110, ColumnControl.CombBox, dtGiftType, false));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        // sale_price here is captioned as face value or discount and is formatted
                        // as Money even when it holds a discount, so the grid shows both kinds of
                        // value in the same money format.
                        listOfColumn.Add(new DataColumnParm("sale_price", "面值/折扣", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        // The validity-mode choices are built locally: code "0" means counted in
                        // days and "1" means fixed dates. The codes are strings to match the
                        // String valid_day_mode column in _dtSource. Each branch builds its own
                        // copy of this small table.
                        DataTable dt = new DataTable();
                        dt.Columns.Add("valid_day_mode", typeof(String));
                        dt.Columns.Add("valid_day_mode_name", typeof(String));
                        dt.Rows.Add("0", "按天数");
                        dt.Rows.Add("1", "按固定日期");
                        listOfColumn.Add(new DataColumnParm("valid_day_mode", "有效期方式", 100, ColumnControl.CombBox, dt, false));
                        // valid_day, captioned as valid days, and start_day, captioned as how many
                        // days until usable, are Quantity columns stored as Decimal. Which of them
                        // or the date pair applies depends on valid_day_mode, but nothing in this
                        // method enforces that.
                        listOfColumn.Add(new DataColumnParm("valid_day", "有效天数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("start_day", "几天后可使用", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        // The date columns use the three-argument constructor plus an object
                        // initializer that centres them, sets IsReadonly to false and selects a
                        // calendar control. Their table columns are DateTime, so the grid edits
                        // dates, not text.
                        listOfColumn.Add(new DataColumnParm("valid_begin_date", "开始日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("valid_end_date", "结束日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("gift_type", typeof(string));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("valid_day_mode", typeof(string));
                        _dtSource.Columns.Add("valid_day", typeof(decimal));
                        _dtSource.Columns.Add("start_day", typeof(decimal));
                        // valid_begin_date and valid_end_date are DateTime in the table. A
                        // DataTable stores missing values as DBNull, so rows that leave them empty
                        // are possible at this level.
                        _dtSource.Columns.Add("valid_begin_date", typeof(DateTime));
                        _dtSource.Columns.Add("valid_end_date", typeof(DateTime));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // RangeAll gives only threshold, times per member and row_id, with no je at all.
                // The SendGift test does not look at giftFlag, so the send_flag grid is offered
                // whatever giftFlag holds, unlike FLA just above.
                case "FVA":
                    if (_typeFlag == PromDataType.RangeAll)
                    {
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("vip_time_limit", "每会员限量(次)", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));

                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("vip_time_limit", typeof(Decimal));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendGift)
                    {
                        // The send_flag choices are "0" for a fixed amount and "1" for a ratio.
                        // sale_price, captioned amount or ratio, holds whichever applies, and it
                        // is formatted as Money in both cases.
                        DataTable dt = new DataTable();
                        dt.Columns.Add("send_flag", typeof(String));
                        dt.Columns.Add("send_flag_name", typeof(String));
                        dt.Rows.Add("0", "固定金额");
                        dt.Rows.Add("1", "按比率");
                        listOfColumn.Add(new DataColumnParm("send_flag", "赠送类型", 110, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("sale_price", "金额/比率", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        // dt is reassigned to a fresh table for the second combo box. The
                        // send_flag column description still holds the first table, so the two
                        // lookups stay separate.
                        dt = new DataTable();
                        dt.Columns.Add("valid_day_mode", typeof(String));
                        dt.Columns.Add("valid_day_mode_name", typeof(String));
                        dt.Rows.Add("0", "按天数");
                        dt.Rows.Add("1", "按固定日期");
                        listOfColumn.Add(new DataColumnParm("valid_day_mode", "有效期方式", 100, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("valid_day", "有效天数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("valid_begin_date", "开始日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("valid_end_date", "结束日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        // The table holds seven columns in the same order as the grid: send_flag,
                        // sale_price, valid_day_mode, valid_day, the two DateTime columns and
                        // row_id. There is no start_day here, unlike the voucher grid of FLA.
                        _dtSource.Columns.Add("send_flag", typeof(string));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("valid_day_mode", typeof(string));
                        _dtSource.Columns.Add("valid_day", typeof(decimal));
                        _dtSource.Columns.Add("valid_begin_date", typeof(DateTime));
                        _dtSource.Columns.Add("valid_end_date", typeof(DateTime));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // RangeAll gives a money threshold, je captioned as the amount reduced, and
                // row_id: three columns in list and table.
                case "FRA":
                    if (_typeFlag == PromDataType.RangeAll)
                    {
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "减少金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));


                        //设置表结构
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // RangeAll gives threshold, je captioned as the amount added, times per member and
                // row_id. SendItem gives a grid of items. The second test is a separate if, not
                // else if, but the two _typeFlag values are distinct, so at most one block runs
                // per call.
                case "FIA":
                    if (_typeFlag == PromDataType.RangeAll)
                    {
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "增加金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("vip_time_limit", "每会员限量(次)", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        _dtSource.Columns.Add("vip_time_limit", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    if (_typeFlag == PromDataType.SendItem)
                    {
                        // Item rows for SendItem: item keys and names, an editable-looking qty,
                        // unit, prices, size and row_id. That makes nine grid columns and nine
                        // table columns, but the table adds unit_no before qty while the grid
                        // lists qty before unit_no.
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        // The same nine names reappear in every SendItem item grid of the F rule
                        // codes and in MIC, MGC, MIB and MGB. The table order there is also
                        // item_no, item_subno, item_name, unit_no, qty, sale_price, in_price,
                        // item_size, row_id.
                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("in_price", typeof(decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Three layouts. RangeAll gives four threshold columns, SendItem gives the
                // nine-column item grid, and SendGift, with giftFlag "1", gives the nine-column
                // voucher grid. value here is captioned as a quantity to reach but formatted as
                // Money, while FGC, FGB and FGI format the same caption as Quantity.
                case "FGA":
                    if (_typeFlag == PromDataType.RangeAll)
                    {
                        listOfColumn.Add(new DataColumnParm("value", "买满数量", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "增加金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("vip_time_limit", "每会员限量(次)", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        _dtSource.Columns.Add("vip_time_limit", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendItem)
                    {
                        // The SendItem item grid is identical to FIA's, including the difference
                        // in unit_no and qty order between the grid and the table.
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("in_price", typeof(decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendGift && _spCon.SParam.giftFlag == "1")
                    {
                        // Same gift-type lookup as FLA: _bll is queried each time this branch
                        // runs, and its table becomes the gift_type choices.
                        DataTable dtGiftType = _bll.GetGiftType();
                        listOfColumn.Add(new DataColumnParm("gift_type", "礼券类型", 110, ColumnControl.CombBox, dtGiftType, false));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "面值/折扣", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        DataTable dt = new DataTable();
                        dt.Columns.Add("valid_day_mode", typeof(String));
                        dt.Columns.Add("valid_day_mode_name", typeof(String));
                        dt.Rows.Add("0", "按天数");
                        dt.Rows.Add("1", "按固定日期");
                        listOfColumn.Add(new DataColumnParm("valid_day_mode", "有效期方式", 100, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("valid_day", "有效天数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("start_day", "几天后可使用", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("valid_begin_date", "开始日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("valid_end_date", "结束日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("gift_type", typeof(string));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("valid_day_mode", typeof(string));
                        _dtSource.Columns.Add("valid_day", typeof(decimal));
                        _dtSource.Columns.Add("start_day", typeof(decimal));
                        _dtSource.Columns.Add("valid_begin_date", typeof(DateTime));
                        _dtSource.Columns.Add("valid_end_date", typeof(DateTime));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // RangeAll gives value, captioned as the number of items to reach, je as the
                // amount reduced, and row_id. value is a Quantity column here.
                case "FMA":
                    if (_typeFlag == PromDataType.RangeAll)
                    {
                        listOfColumn.Add(new DataColumnParm("value", "买满商品个数", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "减少金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // This category layout has an item-count threshold and an amount reduced: code,
                // name, value, je and row_id, five in list and table.
                case "FMC":
                    if (_typeFlag == PromDataType.ItemCls)
                    {
                        listOfColumn.Add(new DataColumnParm("item_clsno", "类别编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_clsname", "类别名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满商品个数", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "减少金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("item_clsno", typeof(String));
                        _dtSource.Columns.Add("item_clsname", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Brand counterpart of FMC: five columns with brand_no and brand_name as the key.
                case "FMB":
                    if (_typeFlag == PromDataType.ItemPP)
                    {
                        listOfColumn.Add(new DataColumnParm("brand_no", "品牌编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("brand_name", "品牌名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满商品个数", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "减少金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("brand_no", typeof(String));
                        _dtSource.Columns.Add("brand_name", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Item layout of ten columns in the same order in list and table, with value as
                // the number of items to reach and je as the amount reduced. in_price uses the
                // false, true, false flag form.
                case "FMI":
                    if (_typeFlag == PromDataType.MainItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满商品个数", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "减少金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("sale_price", typeof(Decimal));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        _dtSource.Columns.Add("in_price", typeof(Decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // This category layout has a money threshold and a gift amount: code, name, value,
                // je and row_id.
                case "FSC":
                    if (_typeFlag == PromDataType.ItemCls)
                    {
                        listOfColumn.Add(new DataColumnParm("item_clsno", "类别编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_clsname", "类别名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "赠送金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("item_clsno", typeof(String));
                        _dtSource.Columns.Add("item_clsname", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // This category version of FLA adds the category key in front of the threshold.
                // The same giftFlag rule applies: je is present only when giftFlag is not "1", and
                // the voucher grid only when it is "1". Example: giftFlag "0" gives six columns,
                // giftFlag "1" gives five.
                case "FLC":
                    if (_typeFlag == PromDataType.ItemCls)
                    {
                        listOfColumn.Add(new DataColumnParm("item_clsno", "类别编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_clsname", "类别名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("vip_time_limit", "每会员限量(次)", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));

                        _dtSource.Columns.Add("item_clsno", typeof(String));
                        _dtSource.Columns.Add("item_clsname", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("vip_time_limit", typeof(Decimal));
                        // Same giftFlag switch as FLA. The je column and the SendGift voucher grid
                        // never both apply to one giftFlag value, so the gift is described in one
                        // place or the other.
                        if (_spCon.SParam.giftFlag != "1")
                        {
                            listOfColumn.Add(new DataColumnParm("je", "赠送金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                            _dtSource.Columns.Add("je", typeof(decimal));
                        }
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendGift && _spCon.SParam.giftFlag == "1")
                    {
                        // The voucher grid is the same nine columns as in FLA. The gift-type list
                        // comes from _bll on every call that reaches here.
                        DataTable dtGiftType = _bll.GetGiftType();
                        listOfColumn.Add(new DataColumnParm("gift_type", "礼券类型", 110, ColumnControl.CombBox, dtGiftType, false));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "面值/折扣", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        DataTable dt = new DataTable();
                        dt.Columns.Add("valid_day_mode", typeof(String));
                        dt.Columns.Add("valid_day_mode_name", typeof(String));
                        dt.Rows.Add("0", "按天数");
                        dt.Rows.Add("1", "按固定日期");
                        listOfColumn.Add(new DataColumnParm("valid_day_mode", "有效期方式", 100, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("valid_day", "有效天数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("start_day", "几天后可使用", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("valid_begin_date", "开始日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("valid_end_date", "结束日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("gift_type", typeof(string));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("valid_day_mode", typeof(string));
                        _dtSource.Columns.Add("valid_day", typeof(decimal));
                        _dtSource.Columns.Add("start_day", typeof(decimal));
                        _dtSource.Columns.Add("valid_begin_date", typeof(DateTime));
                        _dtSource.Columns.Add("valid_end_date", typeof(DateTime));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Category version of FVA. ItemCls gives five columns without je. SendGift gives
                // the seven-column send_flag grid, with no giftFlag check.
                case "FVC":
                    if (_typeFlag == PromDataType.ItemCls)
                    {
                        listOfColumn.Add(new DataColumnParm("item_clsno", "类别编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_clsname", "类别名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("vip_time_limit", "每会员限量(次)", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));

                        _dtSource.Columns.Add("item_clsno", typeof(String));
                        _dtSource.Columns.Add("item_clsname", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("vip_time_limit", typeof(Decimal));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendGift)
                    {
                        // Same two local lookups as in FVA: send_flag with "0" and "1", then a new
                        // dt for valid_day_mode.
                        DataTable dt = new DataTable();
                        dt.Columns.Add("send_flag", typeof(String));
                        dt.Columns.Add("send_flag_name", typeof(String));
                        dt.Rows.Add("0", "固定金额");
                        dt.Rows.Add("1", "按比率");
                        listOfColumn.Add(new DataColumnParm("send_flag", "赠送类型", 110, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("sale_price", "金额/比率", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        dt = new DataTable();
                        dt.Columns.Add("valid_day_mode", typeof(String));
                        dt.Columns.Add("valid_day_mode_name", typeof(String));
                        dt.Rows.Add("0", "按天数");
                        dt.Rows.Add("1", "按固定日期");
                        listOfColumn.Add(new DataColumnParm("valid_day_mode", "有效期方式", 100, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("valid_day", "有效天数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("valid_begin_date", "开始日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("valid_end_date", "结束日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("send_flag", typeof(string));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("valid_day_mode", typeof(string));
                        _dtSource.Columns.Add("valid_day", typeof(decimal));
                        _dtSource.Columns.Add("valid_begin_date", typeof(DateTime));
                        _dtSource.Columns.Add("valid_end_date", typeof(DateTime));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // This category layout has a threshold and an amount reduced. The table gets its
                // four value columns before row_id is added to the list, but both end with row_id,
                // five columns each.
                case "FRC":
                    if (_typeFlag == PromDataType.ItemCls)
                    {
                        listOfColumn.Add(new DataColumnParm("item_clsno", "类别编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_clsname", "类别名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "减少金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));

                        _dtSource.Columns.Add("item_clsno", typeof(String));
                        _dtSource.Columns.Add("item_clsname", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // This category layout has a threshold, an amount added and times per member, six
                // columns. SendItem gives the shared nine-column item grid.
                case "FIC":
                    if (_typeFlag == PromDataType.ItemCls)
                    {
                        listOfColumn.Add(new DataColumnParm("item_clsno", "类别编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_clsname", "类别名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "增加金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("vip_time_limit", "每会员限量(次)", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("item_clsno", typeof(String));
                        _dtSource.Columns.Add("item_clsname", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        _dtSource.Columns.Add("vip_time_limit", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("in_price", typeof(decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Three layouts. ItemCls gives six columns with a Quantity threshold. SendItem
                // gives the nine-column item grid. SendGift, only with giftFlag "1", gives the
                // nine-column voucher grid.
                case "FGC":
                    if (_typeFlag == PromDataType.ItemCls)
                    {
                        listOfColumn.Add(new DataColumnParm("item_clsno", "类别编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_clsname", "类别名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满数量", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "增加金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("vip_time_limit", "每会员限量(次)", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("item_clsno", typeof(String));
                        _dtSource.Columns.Add("item_clsname", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        _dtSource.Columns.Add("vip_time_limit", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("in_price", typeof(decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendGift && _spCon.SParam.giftFlag == "1")
                    {
                        // Gift-type lookup fetched from _bll again; SendGift with any other
                        // giftFlag value adds nothing for this code.
                        DataTable dtGiftType = _bll.GetGiftType();
                        listOfColumn.Add(new DataColumnParm("gift_type", "礼券类型", 110, ColumnControl.CombBox, dtGiftType, false));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "面值/折扣", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        DataTable dt = new DataTable();
                        dt.Columns.Add("valid_day_mode", typeof(String));
                        dt.Columns.Add("valid_day_mode_name", typeof(String));
                        dt.Rows.Add("0", "按天数");
                        dt.Rows.Add("1", "按固定日期");
                        listOfColumn.Add(new DataColumnParm("valid_day_mode", "有效期方式", 100, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("valid_day", "有效天数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("start_day", "几天后可使用", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("valid_begin_date", "开始日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("valid_end_date", "结束日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("gift_type", typeof(string));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("valid_day_mode", typeof(string));
                        _dtSource.Columns.Add("valid_day", typeof(decimal));
                        _dtSource.Columns.Add("start_day", typeof(decimal));
                        _dtSource.Columns.Add("valid_begin_date", typeof(DateTime));
                        _dtSource.Columns.Add("valid_end_date", typeof(DateTime));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // This brand layout has a threshold and a gift amount, with no giftFlag test, so
                // je is always present here, unlike FLB below. It gives five columns in list and
                // table.
                case "FSB":
                    if (_typeFlag == PromDataType.ItemPP)
                    {
                        listOfColumn.Add(new DataColumnParm("brand_no", "品牌编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("brand_name", "品牌名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "赠送金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));

                        _dtSource.Columns.Add("brand_no", typeof(String));
                        _dtSource.Columns.Add("brand_name", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Brand version of FLA and FLC: brand key, threshold, times per member, optional
                // je and row_id, or the voucher grid when giftFlag is "1".
                case "FLB":
                    if (_typeFlag == PromDataType.ItemPP)
                    {
                        listOfColumn.Add(new DataColumnParm("brand_no", "品牌编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("brand_name", "品牌名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("vip_time_limit", "每会员限量(次)", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));

                        _dtSource.Columns.Add("brand_no", typeof(String));
                        _dtSource.Columns.Add("brand_name", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("vip_time_limit", typeof(Decimal));
                        // With giftFlag not "1", je goes between vip_time_limit and row_id in both
                        // list and table, keeping the two in the same order.
                        if (_spCon.SParam.giftFlag != "1")
                        {
                            listOfColumn.Add(new DataColumnParm("je", "赠送金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                            _dtSource.Columns.Add("je", typeof(decimal));
                        }
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendGift && _spCon.SParam.giftFlag == "1")
                    {
                        // Gift-type choices are queried afresh; the voucher grid that follows
                        // matches the FLA one column for column.
                        DataTable dtGiftType = _bll.GetGiftType();
                        listOfColumn.Add(new DataColumnParm("gift_type", "礼券类型", 110, ColumnControl.CombBox, dtGiftType, false));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "面值/折扣", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        DataTable dt = new DataTable();
                        dt.Columns.Add("valid_day_mode", typeof(String));
                        dt.Columns.Add("valid_day_mode_name", typeof(String));
                        dt.Rows.Add("0", "按天数");
                        dt.Rows.Add("1", "按固定日期");
                        listOfColumn.Add(new DataColumnParm("valid_day_mode", "有效期方式", 100, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("valid_day", "有效天数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("start_day", "几天后可使用", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("valid_begin_date", "开始日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("valid_end_date", "结束日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("gift_type", typeof(string));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("valid_day_mode", typeof(string));
                        _dtSource.Columns.Add("valid_day", typeof(decimal));
                        _dtSource.Columns.Add("start_day", typeof(decimal));
                        _dtSource.Columns.Add("valid_begin_date", typeof(DateTime));
                        _dtSource.Columns.Add("valid_end_date", typeof(DateTime));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Brand version of FVA: five columns for ItemPP, and the seven-column send_flag
                // grid for SendGift whatever giftFlag holds.
                case "FVB":
                    if (_typeFlag == PromDataType.ItemPP)
                    {
                        listOfColumn.Add(new DataColumnParm("brand_no", "品牌编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("brand_name", "品牌名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("vip_time_limit", "每会员限量(次)", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));

                        _dtSource.Columns.Add("brand_no", typeof(String));
                        _dtSource.Columns.Add("brand_name", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("vip_time_limit", typeof(Decimal));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendGift)
                    {
                        // Local send_flag lookup, "0" fixed amount and "1" ratio, rebuilt on each
                        // call.
                        DataTable dt = new DataTable();
                        dt.Columns.Add("send_flag", typeof(String));
                        dt.Columns.Add("send_flag_name", typeof(String));
                        dt.Rows.Add("0", "固定金额");
                        dt.Rows.Add("1", "按比率");
                        listOfColumn.Add(new DataColumnParm("send_flag", "赠送类型", 110, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("sale_price", "金额/比率", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        dt = new DataTable();
                        dt.Columns.Add("valid_day_mode", typeof(String));
                        dt.Columns.Add("valid_day_mode_name", typeof(String));
                        dt.Rows.Add("0", "按天数");
                        dt.Rows.Add("1", "按固定日期");
                        listOfColumn.Add(new DataColumnParm("valid_day_mode", "有效期方式", 100, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("valid_day", "有效天数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("valid_begin_date", "开始日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("valid_end_date", "结束日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("send_flag", typeof(string));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("valid_day_mode", typeof(string));
                        _dtSource.Columns.Add("valid_day", typeof(decimal));
                        _dtSource.Columns.Add("valid_begin_date", typeof(DateTime));
                        _dtSource.Columns.Add("valid_end_date", typeof(DateTime));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // This brand layout has a threshold and an amount reduced: five columns, with
                // row_id added to the list after the table's value columns but last in both.
                case "FRB":
                    if (_typeFlag == PromDataType.ItemPP)
                    {
                        listOfColumn.Add(new DataColumnParm("brand_no", "品牌编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("brand_name", "品牌名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "减少金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));

                        _dtSource.Columns.Add("brand_no", typeof(String));
                        _dtSource.Columns.Add("brand_name", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // This brand layout has a threshold, an amount added and times per member, six
                // columns. SendItem gives the nine-column item grid.
                case "FIB":
                    if (_typeFlag == PromDataType.ItemPP)
                    {
                        listOfColumn.Add(new DataColumnParm("brand_no", "品牌编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("brand_name", "品牌名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "增加金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("vip_time_limit", "每会员限量(次)", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("brand_no", typeof(String));
                        _dtSource.Columns.Add("brand_name", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        _dtSource.Columns.Add("vip_time_limit", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("in_price", typeof(decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Brand version of FGC with the same three layouts. The ItemPP threshold is a
                // quantity formatted as Quantity.
                case "FGB":
                    if (_typeFlag == PromDataType.ItemPP)
                    {
                        listOfColumn.Add(new DataColumnParm("brand_no", "品牌编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("brand_name", "品牌名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满数量", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "增加金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("vip_time_limit", "每会员限量(次)", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("brand_no", typeof(String));
                        _dtSource.Columns.Add("brand_name", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        _dtSource.Columns.Add("vip_time_limit", typeof(Decimal));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("in_price", typeof(decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendGift && _spCon.SParam.giftFlag == "1")
                    {
                        // Gift-type lookup from _bll for the giftFlag "1" voucher grid.
                        DataTable dtGiftType = _bll.GetGiftType();
                        listOfColumn.Add(new DataColumnParm("gift_type", "礼券类型", 110, ColumnControl.CombBox, dtGiftType, false));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "面值/折扣", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        DataTable dt = new DataTable();
                        dt.Columns.Add("valid_day_mode", typeof(String));
                        dt.Columns.Add("valid_day_mode_name", typeof(String));
                        dt.Rows.Add("0", "按天数");
                        dt.Rows.Add("1", "按固定日期");
                        listOfColumn.Add(new DataColumnParm("valid_day_mode", "有效期方式", 100, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("valid_day", "有效天数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("start_day", "几天后可使用", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("valid_begin_date", "开始日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("valid_end_date", "结束日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("gift_type", typeof(string));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("valid_day_mode", typeof(string));
                        _dtSource.Columns.Add("valid_day", typeof(decimal));
                        _dtSource.Columns.Add("start_day", typeof(decimal));
                        _dtSource.Columns.Add("valid_begin_date", typeof(DateTime));
                        _dtSource.Columns.Add("valid_end_date", typeof(DateTime));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;

                // Item layout with a money threshold and a gift amount: ten columns in the same
                // order in list and table. There is no giftFlag test, so je is present whatever
                // the setting.
                case "FSI":
                    if (_typeFlag == PromDataType.MainItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "赠送金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        _dtSource.Columns.Add("sale_price", typeof(Decimal));
                        _dtSource.Columns.Add("in_price", typeof(Decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Two layouts. MainItem gives item columns with threshold, optional je, times per
                // member and prices. SendGift, only with giftFlag "1", gives the voucher grid.
                // Example: giftFlag "1" gives ten MainItem columns and any other value gives
                // eleven.
                case "FLI":
                    if (_typeFlag == PromDataType.MainItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("sale_price", typeof(Decimal));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        // The je pair is added between value and vip_time_limit in both list and
                        // table, so the two keep the same order whichever way giftFlag goes.
                        if (_spCon.SParam.giftFlag != "1")
                        {
                            listOfColumn.Add(new DataColumnParm("je", "赠送金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                            _dtSource.Columns.Add("je", typeof(decimal));
                        }
                        listOfColumn.Add(new DataColumnParm("vip_time_limit", "每会员限量(次)", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("vip_time_limit", typeof(Decimal));
                        _dtSource.Columns.Add("in_price", typeof(Decimal));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        //设置表结构
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendGift && _spCon.SParam.giftFlag == "1")
                    {
                        // Gift-type choices come from _bll; this voucher grid is the same nine
                        // columns used under FLA.
                        DataTable dtGiftType = _bll.GetGiftType();
                        listOfColumn.Add(new DataColumnParm("gift_type", "礼券类型", 110, ColumnControl.CombBox, dtGiftType, false));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "面值/折扣", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        DataTable dt = new DataTable();
                        dt.Columns.Add("valid_day_mode", typeof(String));
                        dt.Columns.Add("valid_day_mode_name", typeof(String));
                        dt.Rows.Add("0", "按天数");
                        dt.Rows.Add("1", "按固定日期");
                        listOfColumn.Add(new DataColumnParm("valid_day_mode", "有效期方式", 100, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("valid_day", "有效天数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("start_day", "几天后可使用", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("valid_begin_date", "开始日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("valid_end_date", "结束日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("gift_type", typeof(string));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("valid_day_mode", typeof(string));
                        _dtSource.Columns.Add("valid_day", typeof(decimal));
                        _dtSource.Columns.Add("start_day", typeof(decimal));
                        _dtSource.Columns.Add("valid_begin_date", typeof(DateTime));
                        _dtSource.Columns.Add("valid_end_date", typeof(DateTime));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Item version of FVA. MainItem gives ten columns with no je. SendGift gives the
                // seven-column send_flag grid with no giftFlag check.
                case "FVI":
                    if (_typeFlag == PromDataType.MainItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("sale_price", typeof(Decimal));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        listOfColumn.Add(new DataColumnParm("vip_time_limit", "每会员限量(次)", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("vip_time_limit", typeof(Decimal));
                        _dtSource.Columns.Add("in_price", typeof(Decimal));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        //设置表结构
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendGift)
                    {
                        // Local send_flag choices, "0" fixed amount and "1" ratio, followed by a
                        // fresh valid_day_mode lookup in the same variable.
                        DataTable dt = new DataTable();
                        dt.Columns.Add("send_flag", typeof(String));
                        dt.Columns.Add("send_flag_name", typeof(String));
                        dt.Rows.Add("0", "固定金额");
                        dt.Rows.Add("1", "按比率");
                        listOfColumn.Add(new DataColumnParm("send_flag", "赠送类型", 110, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("sale_price", "金额/比率", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        dt = new DataTable();
                        dt.Columns.Add("valid_day_mode", typeof(String));
                        dt.Columns.Add("valid_day_mode_name", typeof(String));
                        dt.Rows.Add("0", "按天数");
                        dt.Rows.Add("1", "按固定日期");
                        listOfColumn.Add(new DataColumnParm("valid_day_mode", "有效期方式", 100, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("valid_day", "有效天数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("valid_begin_date", "开始日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("valid_end_date", "结束日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("send_flag", typeof(string));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("valid_day_mode", typeof(string));
                        _dtSource.Columns.Add("valid_day", typeof(decimal));
                        _dtSource.Columns.Add("valid_begin_date", typeof(DateTime));
                        _dtSource.Columns.Add("valid_end_date", typeof(DateTime));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Item layout with a money threshold and an amount reduced: ten columns, with
                // row_id appended to the list after the table's other columns and last in both.
                case "FRI":
                    if (_typeFlag == PromDataType.MainItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "减少金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        _dtSource.Columns.Add("sale_price", typeof(Decimal));
                        _dtSource.Columns.Add("in_price", typeof(Decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Item layout with a threshold, an amount added and times per member: eleven
                // columns in the same order in list and table. SendItem gives the nine-column item
                // grid.
                case "FII":
                    if (_typeFlag == PromDataType.MainItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "增加金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("vip_time_limit", "每会员限量(次)", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        _dtSource.Columns.Add("vip_time_limit", typeof(Decimal));
                        _dtSource.Columns.Add("sale_price", typeof(Decimal));
                        _dtSource.Columns.Add("in_price", typeof(Decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        //设置表结构
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("in_price", typeof(decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Three layouts. MainItem gives eleven columns with a Quantity threshold. SendItem
                // gives the item grid. SendGift, only with giftFlag "1", gives the voucher grid.
                case "FGI":
                    if (_typeFlag == PromDataType.MainItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "买满数量", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "增加金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("vip_time_limit", "每会员限量(次)", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        _dtSource.Columns.Add("vip_time_limit", typeof(Decimal));
                        _dtSource.Columns.Add("sale_price", typeof(Decimal));
                        _dtSource.Columns.Add("in_price", typeof(Decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        //设置表结构
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("in_price", typeof(decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendGift && _spCon.SParam.giftFlag == "1")
                    {
                        // Gift-type lookup from _bll; without giftFlag "1" SendGift leaves the
                        // list and table empty for this code.
                        DataTable dtGiftType = _bll.GetGiftType();
                        listOfColumn.Add(new DataColumnParm("gift_type", "礼券类型", 110, ColumnControl.CombBox, dtGiftType, false));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "面值/折扣", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        DataTable dt = new DataTable();
                        dt.Columns.Add("valid_day_mode", typeof(String));
                        dt.Columns.Add("valid_day_mode_name", typeof(String));
                        dt.Rows.Add("0", "按天数");
                        dt.Rows.Add("1", "按固定日期");
                        listOfColumn.Add(new DataColumnParm("valid_day_mode", "有效期方式", 100, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("valid_day", "有效天数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("start_day", "几天后可使用", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("valid_begin_date", "开始日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("valid_end_date", "结束日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("gift_type", typeof(string));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("valid_day_mode", typeof(string));
                        _dtSource.Columns.Add("valid_day", typeof(decimal));
                        _dtSource.Columns.Add("start_day", typeof(decimal));
                        _dtSource.Columns.Add("valid_begin_date", typeof(DateTime));
                        _dtSource.Columns.Add("valid_end_date", typeof(DateTime));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // The brand key here has a cumulative purchase quantity as threshold, and no gift
                // or discount column: four columns. SendItem and SendGift, the latter only with
                // giftFlag "1", supply the gift side as separate grids.
                case "FQB":
                    if (_typeFlag == PromDataType.ItemPP)
                    {
                        listOfColumn.Add(new DataColumnParm("brand_no", "品牌编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("brand_name", "品牌名称", 150, AlignmentMethod.Left, true, true));
                        // value is captioned as a cumulative quantity to reach and formatted as
                        // Quantity. This caption is shared only by FQB, FQC and FQI.
                        listOfColumn.Add(new DataColumnParm("value", "累计买满数量", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("brand_no", typeof(String));
                        _dtSource.Columns.Add("brand_name", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        //设置表结构
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("in_price", typeof(decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendGift && _spCon.SParam.giftFlag == "1")
                    {
                        DataTable dtGiftType = _bll.GetGiftType();
                        listOfColumn.Add(new DataColumnParm("gift_type", "礼券类型", 110, ColumnControl.CombBox, dtGiftType, false));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "面值/折扣", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        DataTable dt = new DataTable();
                        dt.Columns.Add("valid_day_mode", typeof(String));
                        dt.Columns.Add("valid_day_mode_name", typeof(String));
                        dt.Rows.Add("0", "按天数");
                        dt.Rows.Add("1", "按固定日期");
                        listOfColumn.Add(new DataColumnParm("valid_day_mode", "有效期方式", 100, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("valid_day", "有效天数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        // In this voucher grid, start_day passes false as the first of its last
                        // three flags, where the other voucher grids pass true. FQC and FQI below
                        // use the same false form.
                        listOfColumn.Add(new DataColumnParm("start_day", "几天后可使用", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, false, false, true));
                        listOfColumn.Add(new DataColumnParm("valid_begin_date", "开始日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("valid_end_date", "结束日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("gift_type", typeof(string));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("valid_day_mode", typeof(string));
                        _dtSource.Columns.Add("valid_day", typeof(decimal));
                        _dtSource.Columns.Add("start_day", typeof(decimal));
                        _dtSource.Columns.Add("valid_begin_date", typeof(DateTime));
                        _dtSource.Columns.Add("valid_end_date", typeof(DateTime));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Category version of FQB: four columns for ItemCls, then the item grid or the
                // voucher grid. Its voucher grid also uses the false form for start_day.
                case "FQC":
                    if (_typeFlag == PromDataType.ItemCls)
                    {
                        listOfColumn.Add(new DataColumnParm("item_clsno", "类别编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_clsname", "类别名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "累计买满数量", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("item_clsno", typeof(String));
                        _dtSource.Columns.Add("item_clsname", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        //设置表结构
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("in_price", typeof(decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendGift && _spCon.SParam.giftFlag == "1")
                    {
                        DataTable dtGiftType = _bll.GetGiftType();
                        listOfColumn.Add(new DataColumnParm("gift_type", "礼券类型", 110, ColumnControl.CombBox, dtGiftType, false));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "面值/折扣", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        DataTable dt = new DataTable();
                        dt.Columns.Add("valid_day_mode", typeof(String));
                        dt.Columns.Add("valid_day_mode_name", typeof(String));
                        dt.Rows.Add("0", "按天数");
                        dt.Rows.Add("1", "按固定日期");
                        listOfColumn.Add(new DataColumnParm("valid_day_mode", "有效期方式", 100, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("valid_day", "有效天数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("start_day", "几天后可使用", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, false, false, true));
                        listOfColumn.Add(new DataColumnParm("valid_begin_date", "开始日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("valid_end_date", "结束日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("gift_type", typeof(string));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("valid_day_mode", typeof(string));
                        _dtSource.Columns.Add("valid_day", typeof(decimal));
                        _dtSource.Columns.Add("start_day", typeof(decimal));
                        _dtSource.Columns.Add("valid_begin_date", typeof(DateTime));
                        _dtSource.Columns.Add("valid_end_date", typeof(DateTime));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Item version of FQB. MainItem gives nine columns in the same order in list and
                // table, with value as a cumulative quantity. The SendItem and SendGift grids
                // match those of FQB.
                case "FQI":
                    if (_typeFlag == PromDataType.MainItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "累计买满数量", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("sale_price", typeof(Decimal));
                        _dtSource.Columns.Add("in_price", typeof(Decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("in_price", typeof(decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendGift && _spCon.SParam.giftFlag == "1")
                    {
                        DataTable dtGiftType = _bll.GetGiftType();
                        listOfColumn.Add(new DataColumnParm("gift_type", "礼券类型", 110, ColumnControl.CombBox, dtGiftType, false));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "面值/折扣", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        DataTable dt = new DataTable();
                        dt.Columns.Add("valid_day_mode", typeof(String));
                        dt.Columns.Add("valid_day_mode_name", typeof(String));
                        dt.Rows.Add("0", "按天数");
                        dt.Rows.Add("1", "按固定日期");
                        listOfColumn.Add(new DataColumnParm("valid_day_mode", "有效期方式", 100, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("valid_day", "有效天数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        // Same start_day flag form as FQB and FQC; the rest of the voucher grid
                        // matches the other F codes.
                        listOfColumn.Add(new DataColumnParm("start_day", "几天后可使用", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, false, false, true));
                        listOfColumn.Add(new DataColumnParm("valid_begin_date", "开始日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("valid_end_date", "结束日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("gift_type", typeof(string));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("valid_day_mode", typeof(string));
                        _dtSource.Columns.Add("valid_day", typeof(decimal));
                        _dtSource.Columns.Add("start_day", typeof(decimal));
                        _dtSource.Columns.Add("valid_begin_date", typeof(DateTime));
                        _dtSource.Columns.Add("valid_end_date", typeof(DateTime));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // RangeAll pairs value, captioned as the number of item pieces, with je, captioned
                // as the item amount, plus row_id: three columns. There is no second layout for
                // this code.
                case "FHA":
                    if (_typeFlag == PromDataType.RangeAll)
                    {
                        listOfColumn.Add(new DataColumnParm("value", "商品件数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "商品金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));

                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Category version of FHA: category key, item pieces, item amount and row_id, five
                // columns.
                case "FHC":
                    if (_typeFlag == PromDataType.ItemCls)
                    {
                        listOfColumn.Add(new DataColumnParm("item_clsno", "类别编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_clsname", "类别名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "商品件数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "商品金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));

                        _dtSource.Columns.Add("item_clsno", typeof(String));
                        _dtSource.Columns.Add("item_clsname", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Brand version of FHA: brand key, item pieces, item amount and row_id, five
                // columns.
                case "FHB":
                    if (_typeFlag == PromDataType.ItemPP)
                    {
                        listOfColumn.Add(new DataColumnParm("brand_no", "品牌编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("brand_name", "品牌名称", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "商品件数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "商品金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));

                        _dtSource.Columns.Add("brand_no", typeof(String));
                        _dtSource.Columns.Add("brand_name", typeof(String));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Item version of FHA: ten columns in the same order in list and table, with
                // row_id appended to the list after the table's first nine columns.
                case "FHI":
                    if (_typeFlag == PromDataType.MainItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("value", "商品件数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("je", "商品金额", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("sale_price", typeof(Decimal));
                        _dtSource.Columns.Add("value", typeof(Decimal));
                        _dtSource.Columns.Add("je", typeof(Decimal));
                        _dtSource.Columns.Add("in_price", typeof(Decimal));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        //设置表结构
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;

                #endregion

                // Four codes share one layout: for ItemCls, the category code and name only, with
                // no value columns and no row_id. Any other _typeFlag with these codes adds
                // nothing.
                case "MSC":
                case "MLC":
                case "MPC":
                case "MVC":
                    if (_typeFlag == PromDataType.ItemCls)
                    {
                        listOfColumn.Add(new DataColumnParm("item_clsno", "类别编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_clsname", "类别名称", 150, AlignmentMethod.Left, true, true));

                        _dtSource.Columns.Add("item_clsno", typeof(String));
                        _dtSource.Columns.Add("item_clsname", typeof(String));
                    }
                    break;
                // Two codes share this case. ItemCls gives the category pair. SendItem gives a
                // mixed grid in which each row names a category or a brand. Neither layout adds
                // row_id.
                case "MAC":
                case "MQC":
                    if (_typeFlag == PromDataType.ItemCls)
                    {
                        listOfColumn.Add(new DataColumnParm("item_clsno", "类别编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_clsname", "类别名称", 150, AlignmentMethod.Left, true, true));

                        _dtSource.Columns.Add("item_clsno", typeof(String));
                        _dtSource.Columns.Add("item_clsname", typeof(String));
                    }
                    else if (_typeFlag == PromDataType.SendItem)
                    {
                        // The icb_type choices map "C" to category and "B" to brand. icb_no and
                        // icb_name then hold the code and name of whichever kind the row selects,
                        // in String columns.
                        DataTable dt = new DataTable();
                        dt.Columns.Add("icb_type", typeof(String));
                        dt.Columns.Add("icb_type_name", typeof(String));
                        dt.Rows.Add("C", "类别");
                        dt.Rows.Add("B", "品牌");
                        listOfColumn.Add(new DataColumnParm("icb_type", "类型", 80, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("icb_no", "类别/品牌编码", 120, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("icb_name", "类别/品牌名称", 150, AlignmentMethod.Left, true, true));

                        _dtSource.Columns.Add("icb_type", typeof(String));
                        _dtSource.Columns.Add("icb_no", typeof(String));
                        _dtSource.Columns.Add("icb_name", typeof(String));
                    }
                    break;
                // This code has only the ItemCls layout, with category code and name. SendItem or
                // SendGift add nothing here.
                case "MRC":
                    if (_typeFlag == PromDataType.ItemCls)
                    {
                        listOfColumn.Add(new DataColumnParm("item_clsno", "类别编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_clsname", "类别名称", 150, AlignmentMethod.Left, true, true));

                        _dtSource.Columns.Add("item_clsno", typeof(String));
                        _dtSource.Columns.Add("item_clsname", typeof(String));
                    }
                    break;
                // ItemCls gives the category pair. SendItem gives the shared nine-column item grid
                // with row_id. There is no SendGift layout for this code.
                case "MIC":
                    if (_typeFlag == PromDataType.ItemCls)
                    {
                        listOfColumn.Add(new DataColumnParm("item_clsno", "类别编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_clsname", "类别名称", 150, AlignmentMethod.Left, true, true));

                        _dtSource.Columns.Add("item_clsno", typeof(String));
                        _dtSource.Columns.Add("item_clsname", typeof(String));
                    }
                    else if (_typeFlag == PromDataType.SendItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("in_price", typeof(decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Same two layouts as MIC: the category pair for ItemCls, and the nine-column item
                // grid for SendItem.
                case "MGC":
                    if (_typeFlag == PromDataType.ItemCls)
                    {
                        listOfColumn.Add(new DataColumnParm("item_clsno", "类别编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_clsname", "类别名称", 150, AlignmentMethod.Left, true, true));

                        _dtSource.Columns.Add("item_clsno", typeof(String));
                        _dtSource.Columns.Add("item_clsname", typeof(String));
                    }
                    else if (_typeFlag == PromDataType.SendItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("in_price", typeof(decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Brand counterpart of the grouped category case above: four codes whose ItemPP
                // layout is just brand code and name.
                case "MSB":
                case "MLB":
                case "MPB":
                case "MVB":
                    if (_typeFlag == PromDataType.ItemPP)
                    {
                        listOfColumn.Add(new DataColumnParm("brand_no", "品牌编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("brand_name", "品牌名称", 150, AlignmentMethod.Left, true, true));

                        _dtSource.Columns.Add("brand_no", typeof(String));
                        _dtSource.Columns.Add("brand_name", typeof(String));
                    }
                    break;
                // Brand counterpart of MAC and MQC: the brand pair for ItemPP, and the C/B mixed
                // grid for SendItem.
                case "MAB":
                case "MQB":
                    if (_typeFlag == PromDataType.ItemPP)
                    {
                        listOfColumn.Add(new DataColumnParm("brand_no", "品牌编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("brand_name", "品牌名称", 150, AlignmentMethod.Left, true, true));

                        _dtSource.Columns.Add("brand_no", typeof(String));
                        _dtSource.Columns.Add("brand_name", typeof(String));
                    }
                    else if (_typeFlag == PromDataType.SendItem)
                    {
                        // Same C and B lookup as the category case, built as a new table for this
                        // call.
                        DataTable dt = new DataTable();
                        dt.Columns.Add("icb_type", typeof(String));
                        dt.Columns.Add("icb_type_name", typeof(String));
                        dt.Rows.Add("C", "类别");
                        dt.Rows.Add("B", "品牌");
                        listOfColumn.Add(new DataColumnParm("icb_type", "类型", 80, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("icb_no", "类别/品牌编码", 120, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("icb_name", "类别/品牌名称", 150, AlignmentMethod.Left, true, true));

                        _dtSource.Columns.Add("icb_type", typeof(String));
                        _dtSource.Columns.Add("icb_no", typeof(String));
                        _dtSource.Columns.Add("icb_name", typeof(String));
                    }
                    break;
                // This code has only the ItemPP layout, brand code and name.
                case "MRB":
                    if (_typeFlag == PromDataType.ItemPP)
                    {
                        listOfColumn.Add(new DataColumnParm("brand_no", "品牌编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("brand_name", "品牌名称", 150, AlignmentMethod.Left, true, true));

                        _dtSource.Columns.Add("brand_no", typeof(String));
                        _dtSource.Columns.Add("brand_name", typeof(String));
                    }
                    break;
                // The brand pair for ItemPP, and the nine-column item grid with row_id for
                // SendItem.
                case "MIB":
                    if (_typeFlag == PromDataType.ItemPP)
                    {
                        listOfColumn.Add(new DataColumnParm("brand_no", "品牌编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("brand_name", "品牌名称", 150, AlignmentMethod.Left, true, true));

                        _dtSource.Columns.Add("brand_no", typeof(String));
                        _dtSource.Columns.Add("brand_name", typeof(String));
                    }
                    else if (_typeFlag == PromDataType.SendItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("in_price", typeof(decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Three layouts: the brand pair, the item grid, and, only with giftFlag "1", the
                // nine-column voucher grid.
                case "MGB":
                    if (_typeFlag == PromDataType.ItemPP)
                    {
                        listOfColumn.Add(new DataColumnParm("brand_no", "品牌编码", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("brand_name", "品牌名称", 150, AlignmentMethod.Left, true, true));

                        _dtSource.Columns.Add("brand_no", typeof(String));
                        _dtSource.Columns.Add("brand_name", typeof(String));
                    }
                    else if (_typeFlag == PromDataType.SendItem)
                    {
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("in_price", typeof(decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    else if (_typeFlag == PromDataType.SendGift && _spCon.SParam.giftFlag == "1")
                    {
                        // Gift-type lookup from _bll; this voucher grid matches the ones in the F
                        // codes.
                        DataTable dtGiftType = _bll.GetGiftType();
                        listOfColumn.Add(new DataColumnParm("gift_type", "礼券类型", 110, ColumnControl.CombBox, dtGiftType, false));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "面值/折扣", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                        DataTable dt = new DataTable();
                        dt.Columns.Add("valid_day_mode", typeof(String));
                        dt.Columns.Add("valid_day_mode_name", typeof(String));
                        dt.Rows.Add("0", "按天数");
                        dt.Rows.Add("1", "按固定日期");
                        listOfColumn.Add(new DataColumnParm("valid_day_mode", "有效期方式", 100, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("valid_day", "有效天数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("start_day", "几天后可使用", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("valid_begin_date", "开始日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("valid_end_date", "结束日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                        listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                        _dtSource.Columns.Add("gift_type", typeof(string));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("valid_day_mode", typeof(string));
                        _dtSource.Columns.Add("valid_day", typeof(decimal));
                        _dtSource.Columns.Add("start_day", typeof(decimal));
                        _dtSource.Columns.Add("valid_begin_date", typeof(DateTime));
                        _dtSource.Columns.Add("valid_end_date", typeof(DateTime));
                        _dtSource.Columns.Add("row_id", typeof(Int32));
                    }
                    break;
                // Eight codes share the ClsPP layout, a mixed category or brand grid of three
                // columns. A second, code-specific layout may follow. Example: "MMM" with ClsPP
                // gives icb_type, icb_no and icb_name, and with any other _typeFlag it gives
                // nothing.
                case "MSM":
                case "MLM":
                case "MRM":
                case "MPM":
                case "MAM":
                case "MQM":
                case "MMM":
                case "MVM":
                    if (_typeFlag == PromDataType.ClsPP)
                    {
                        // The C and B lookup table is local to this block; each branch below that
                        // needs the same choices builds its own copy.
                        DataTable dt = new DataTable();
                        dt.Columns.Add("icb_type", typeof(String));
                        dt.Columns.Add("icb_type_name", typeof(String));
                        dt.Rows.Add("C", "类别");
                        dt.Rows.Add("B", "品牌");
                        listOfColumn.Add(new DataColumnParm("icb_type", "类型", 80, ColumnControl.CombBox, dt, false));
                        listOfColumn.Add(new DataColumnParm("icb_no", "类别/品牌编码", 120, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("icb_name", "类别/品牌名称", 150, AlignmentMethod.Left, true, true));

                        _dtSource.Columns.Add("icb_type", typeof(String));
                        _dtSource.Columns.Add("icb_no", typeof(String));
                        _dtSource.Columns.Add("icb_name", typeof(String));
                    }
                    // The second layout depends on the exact code within the grouped case. MAM and
                    // MQM accept SendItem with another mixed grid. MLM accepts SendGift only when
                    // giftFlag is "1". MVM accepts SendGift with the send_flag grid. MSM, MRM, MPM
                    // and MMM have no second layout. These tests look only at _typeFlag values
                    // other than ClsPP, so they never add to a table the block above has already
                    // filled.
                    if (_ruleNo == "MAM" || _ruleNo == "MQM")
                    {
                        if (_typeFlag == PromDataType.SendItem)
                        {
                            // This copy of the C and B lookup lives in a sibling scope of the
                            // ClsPP one. Only one of the two blocks runs per call, so the grid
                            // never gets icb_type twice.
                            DataTable dt = new DataTable();
                            dt.Columns.Add("icb_type", typeof(String));
                            dt.Columns.Add("icb_type_name", typeof(String));
                            dt.Rows.Add("C", "类别");
                            dt.Rows.Add("B", "品牌");
                            listOfColumn.Add(new DataColumnParm("icb_type", "类型", 80, ColumnControl.CombBox, dt, false));
                            listOfColumn.Add(new DataColumnParm("icb_no", "类别/品牌编码", 120, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                            listOfColumn.Add(new DataColumnParm("icb_name", "类别/品牌名称", 150, AlignmentMethod.Left, true, true));

                            _dtSource.Columns.Add("icb_type", typeof(String));
                            _dtSource.Columns.Add("icb_no", typeof(String));
                            _dtSource.Columns.Add("icb_name", typeof(String));
                        }
                    }
                    else
                        if (_ruleNo == "MLM")
                        {
                            if (_typeFlag == PromDataType.SendGift && _spCon.SParam.giftFlag == "1")
                            {
                                // With giftFlag "1", MLM gets the nine-column voucher grid. Any
                                // other giftFlag value leaves SendGift empty for this code.
                                DataTable dtGiftType = _bll.GetGiftType();
                                listOfColumn.Add(new DataColumnParm("gift_type", "礼券类型", 110, ColumnControl.CombBox, dtGiftType, false));
                                listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                                listOfColumn.Add(new DataColumnParm("sale_price", "面值/折扣", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                                DataTable dt = new DataTable();
                                dt.Columns.Add("valid_day_mode", typeof(String));
                                dt.Columns.Add("valid_day_mode_name", typeof(String));
                                dt.Rows.Add("0", "按天数");
                                dt.Rows.Add("1", "按固定日期");
                                listOfColumn.Add(new DataColumnParm("valid_day_mode", "有效期方式", 100, ColumnControl.CombBox, dt, false));
                                listOfColumn.Add(new DataColumnParm("valid_day", "有效天数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                                listOfColumn.Add(new DataColumnParm("start_day", "几天后可使用", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                                listOfColumn.Add(new DataColumnParm("valid_begin_date", "开始日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                                listOfColumn.Add(new DataColumnParm("valid_end_date", "结束日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                                listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                                _dtSource.Columns.Add("gift_type", typeof(string));
                                _dtSource.Columns.Add("qty", typeof(decimal));
                                _dtSource.Columns.Add("sale_price", typeof(decimal));
                                _dtSource.Columns.Add("valid_day_mode", typeof(string));
                                _dtSource.Columns.Add("valid_day", typeof(decimal));
                                _dtSource.Columns.Add("start_day", typeof(decimal));
                                _dtSource.Columns.Add("valid_begin_date", typeof(DateTime));
                                _dtSource.Columns.Add("valid_end_date", typeof(DateTime));
                                _dtSource.Columns.Add("row_id", typeof(Int32));
                            }
                        }
                        else
                            if (_ruleNo == "MVM")
                            {
                                // MVM's SendGift layout does not test giftFlag. It gives the
                                // seven-column send_flag grid used by FVA, FVC, FVB and FVI.
                                if (_typeFlag == PromDataType.SendGift)
                                {
                                    DataTable dt = new DataTable();
                                    dt.Columns.Add("send_flag", typeof(String));
                                    dt.Columns.Add("send_flag_name", typeof(String));
                                    dt.Rows.Add("0", "固定金额");
                                    dt.Rows.Add("1", "按比率");
                                    listOfColumn.Add(new DataColumnParm("send_flag", "赠送类型", 110, ColumnControl.CombBox, dt, false));
                                    listOfColumn.Add(new DataColumnParm("sale_price", "金额/比率", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                                    // Reusing dt for the second lookup is possible because the
                                    // send_flag column description keeps its own reference to the
                                    // first table.
                                    dt = new DataTable();
                                    dt.Columns.Add("valid_day_mode", typeof(String));
                                    dt.Columns.Add("valid_day_mode_name", typeof(String));
                                    dt.Rows.Add("0", "按天数");
                                    dt.Rows.Add("1", "按固定日期");
                                    listOfColumn.Add(new DataColumnParm("valid_day_mode", "有效期方式", 100, ColumnControl.CombBox, dt, false));
                                    listOfColumn.Add(new DataColumnParm("valid_day", "有效天数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                                    listOfColumn.Add(new DataColumnParm("valid_begin_date", "开始日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                                    listOfColumn.Add(new DataColumnParm("valid_end_date", "结束日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                                    listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));

                                    _dtSource.Columns.Add("send_flag", typeof(string));
                                    _dtSource.Columns.Add("sale_price", typeof(decimal));
                                    _dtSource.Columns.Add("valid_day_mode", typeof(string));
                                    _dtSource.Columns.Add("valid_day", typeof(decimal));
                                    _dtSource.Columns.Add("valid_begin_date", typeof(DateTime));
                                    _dtSource.Columns.Add("valid_end_date", typeof(DateTime));
                                    _dtSource.Columns.Add("row_id", typeof(Int32));
                                }
                            }

                    break;
                // Two codes share this case. ClsPP gives the mixed category or brand grid.
                // SendItem gives an item grid. SendGift, with giftFlag "1", gives a voucher grid.
                // None of the three adds row_id, unlike the similar item and voucher grids
                // elsewhere.
                case "MIM":
                case "MGM":
                    if (_typeFlag == PromDataType.ClsPP)
                    {
                        // dt11 holds the same C and B choices as the other icb_type lookups, under
                        // its own name.
                        DataTable dt11 = new DataTable();
                        dt11.Columns.Add("icb_type", typeof(String));
                        dt11.Columns.Add("icb_type_name", typeof(String));
                        dt11.Rows.Add("C", "类别");
                        dt11.Rows.Add("B", "品牌");
                        listOfColumn.Add(new DataColumnParm("icb_type", "类型", 80, ColumnControl.CombBox, dt11, false));
                        listOfColumn.Add(new DataColumnParm("icb_no", "类别/品牌编码", 120, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("icb_name", "类别/品牌名称", 150, AlignmentMethod.Left, true, true));

                        _dtSource.Columns.Add("icb_type", typeof(String));
                        _dtSource.Columns.Add("icb_no", typeof(String));
                        _dtSource.Columns.Add("icb_name", typeof(String));
                    }
                    // This test is a plain if after the ClsPP block. The else that follows it
                    // belongs to this if, so the SendGift test runs only when _typeFlag is not
                    // SendItem.
                    if (_typeFlag == PromDataType.SendItem)
                    {
                        // Eight item columns, with unit_no ahead of qty in the table and after it
                        // in the grid, and no row_id at the end.
                        listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                        listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                        listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                        listOfColumn.Add(new DataColumnParm("in_price", "进价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.InPrice, false, true, false));
                        listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));

                        _dtSource.Columns.Add("item_no", typeof(String));
                        _dtSource.Columns.Add("item_subno", typeof(String));
                        _dtSource.Columns.Add("item_name", typeof(String));
                        _dtSource.Columns.Add("unit_no", typeof(String));
                        _dtSource.Columns.Add("qty", typeof(decimal));
                        _dtSource.Columns.Add("sale_price", typeof(decimal));
                        _dtSource.Columns.Add("in_price", typeof(decimal));
                        _dtSource.Columns.Add("item_size", typeof(String));
                    }
                    else
                        if (_typeFlag == PromDataType.SendGift && _spCon.SParam.giftFlag == "1")
                        {
                            // Gift-type choices from _bll. The voucher grid that follows has eight
                            // columns, ending at valid_end_date with no row_id.
                            DataTable dtGiftType = _bll.GetGiftType();
                            listOfColumn.Add(new DataColumnParm("gift_type", "礼券类型", 110, ColumnControl.CombBox, dtGiftType, false));
                            listOfColumn.Add(new DataColumnParm("qty", "数量", 60, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                            listOfColumn.Add(new DataColumnParm("sale_price", "面值/折扣", 80, AlignmentMethod.Right, false, GlobalFormatType.Money, PriceGrantType.None, true, false, true));
                            DataTable dt = new DataTable();
                            dt.Columns.Add("valid_day_mode", typeof(String));
                            dt.Columns.Add("valid_day_mode_name", typeof(String));
                            dt.Rows.Add("0", "按天数");
                            dt.Rows.Add("1", "按固定日期");
                            listOfColumn.Add(new DataColumnParm("valid_day_mode", "有效期方式", 100, ColumnControl.CombBox, dt, false));
                            listOfColumn.Add(new DataColumnParm("valid_day", "有效天数", 80, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                            listOfColumn.Add(new DataColumnParm("start_day", "几天后可使用", 100, AlignmentMethod.Right, false, GlobalFormatType.Quantity, PriceGrantType.None, true, false, true));
                            listOfColumn.Add(new DataColumnParm("valid_begin_date", "开始日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });
                            listOfColumn.Add(new DataColumnParm("valid_end_date", "结束日期", 100) { Direction = AlignmentMethod.Center, IsReadonly = false, ColumnCtl = ColumnControl.Calendar });

                            _dtSource.Columns.Add("gift_type", typeof(string));
                            _dtSource.Columns.Add("qty", typeof(decimal));
                            _dtSource.Columns.Add("sale_price", typeof(decimal));
                            _dtSource.Columns.Add("valid_day_mode", typeof(string));
                            _dtSource.Columns.Add("valid_day", typeof(decimal));
                            _dtSource.Columns.Add("start_day", typeof(decimal));
                            _dtSource.Columns.Add("valid_begin_date", typeof(DateTime));
                            _dtSource.Columns.Add("valid_end_date", typeof(DateTime));
                        }
                    break;
            }

            #region 附条件商品
            // This block runs after the switch for every rule code, including codes no case names.
            // No case above tests JoinItem, so for that _typeFlag the switch adds nothing and this
            // block supplies the whole layout. That is also why its names cannot clash with
            // columns already in _dtSource.
            if (_typeFlag == PromDataType.JoinItem)
            {
                listOfColumn.Add(new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, true, false, true));
                listOfColumn.Add(new DataColumnParm("item_subno", "自编码", 80, AlignmentMethod.Left, true, true));
                listOfColumn.Add(new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true, true));
                listOfColumn.Add(new DataColumnParm("unit_no", "单位", 50, AlignmentMethod.Left, true, true));
                listOfColumn.Add(new DataColumnParm("item_size", "规格", 80, AlignmentMethod.Left, true, true));
                // sale_price is the only price column here, tagged SalePrice; there is no
                // in_price, qty or threshold column in this layout.
                listOfColumn.Add(new DataColumnParm("sale_price", "售价", 80, AlignmentMethod.Right, false, GlobalFormatType.Price, PriceGrantType.SalePrice, true, true, true));
                // flag is a text column whose last three flags are false, true, true, the same
                // form as row_id. Its values are not set in this method.
                listOfColumn.Add(new DataColumnParm("flag", "flag", 80, AlignmentMethod.Left, false, GlobalFormatType.Text, PriceGrantType.None, false, true, true));

                _dtSource.Columns.Add("item_no", typeof(String));
                _dtSource.Columns.Add("item_subno", typeof(String));
                _dtSource.Columns.Add("item_name", typeof(String));
                _dtSource.Columns.Add("unit_no", typeof(String));
                _dtSource.Columns.Add("item_size", typeof(String));
                _dtSource.Columns.Add("sale_price", typeof(Decimal));
                _dtSource.Columns.Add("flag", typeof(String));

                // Only this layout makes row_id optional. With NeedRowId false, the table ends at
                // flag with seven columns; with it true, row_id is appended to both list and
                // table, giving eight.
                if (NeedRowId)
                {
                    listOfColumn.Add(new DataColumnParm("row_id", "row_id", 80, AlignmentMethod.Left, false, GlobalFormatType.Quantity, PriceGrantType.None, false, true, true));
                    _dtSource.Columns.Add("row_id", typeof(Int32));
                }
            }
            #endregion

            // Only the list is returned; the matching table is reached through _dtSource. A caller
            // that binds the grid must use both from the same call, because the next call replaces
            // _dtSource.
            return listOfColumn;
        }
    }
}
