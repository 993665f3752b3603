/*
 * Builds default column layouts for print grids over item, document and supplier figures:
 * purchase, return, sale, gift and tax amounts, grouped by item, by document, by supplier, by
 * supplier and class, by brand and by class. Each of the six classes implements IPrintSettings
 * with a parameterless Get that builds a new list of PrintGridColumnDTO entries from literal
 * values and returns it. The classes share no state and need no call order; a caller picks the
 * class that matches its grid and calls Get. Every entry in the file sets temp_no to -1, halign to
 * "center" and sum to "0", so entries differ only in field, title, hidden, width, orderIndex,
 * align and formatter.
 */
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Item-level layout of 26 columns. Descriptive item columns (class, brand, number, name,
    /// sub-number, size, unit, supplier) sit next to quantity and amount totals for purchases,
    /// returns, sales, gifts and tax. Four entries start hidden: supcust_no and the three fields
    /// ending in _sale. The other 22 start visible.
    /// </summary>
    public class RptPurchaseItemQueryItem : IPrintSettings
    {
        /// <summary>
        /// Each call allocates a fresh list and fresh entries, because the collection initializer
        /// runs inside the method and nothing is cached. A caller can therefore resize, hide or
        /// reorder the returned columns without changing what the next call returns.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // Entries follow one pattern. Text columns use align "left" with an empty formatter,
            // and numeric columns use align "right" with "price", "qty" or "amount". For example,
            // sale_price gets "price", sub_qty gets "qty" and sub_amt gets "amount". The 22
            // visible widths add up to 1931: 811 from the eight text columns plus 14 numeric
            // columns at 80 each, which is 1120. The four hidden widths add up to 510, that is 120
            // plus three at 130.
            var gList = new System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>()
            {
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="item_clsname" , title="类别名称" , hidden=false , width=90 , orderIndex=0 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="item_brandname" , title="品牌名称" , hidden=false , width=90 , orderIndex=1 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="item_no" , title="货号" , hidden=false , width=109 , orderIndex=2 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="item_name" , title="品名" , hidden=false , width=196 , orderIndex=3 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sale_price" , title="零售价" , hidden=false , width=80 , orderIndex=4 , align="right" , halign="center" , formatter="price", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sub_qty" , title="小计数量" , hidden=false , width=80 , orderIndex=5 , align="right" , halign="center" , formatter="qty", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="large_qty" , title="小计箱数" , hidden=false , width=80 , orderIndex=5 , align="right" , halign="center" , formatter="qty", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sub_amt" , title="小计金额" , hidden=false , width=80 , orderIndex=6 , align="right" , halign="center" , formatter="amount", sum="0"},
                   new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="pi_qty" , title="进货数量" , hidden=false , width=80 , orderIndex=7 , align="right" , halign="center" , formatter="qty", sum="0"},
                   new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="pi_amt" , title="进货金额" , hidden=false , width=80 , orderIndex=8 , align="right" , halign="center" , formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="return_qty" , title="退货数量" , hidden=false , width=80 , orderIndex=9 , align="right" , halign="center" , formatter="qty", sum="0"},
                   new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="return_amt" , title="退货金额" , hidden=false , width=80 , orderIndex=10 , align="right" , halign="center" , formatter="amount", sum="0"},
                  new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sale_amt" , title="销售金额" , hidden=false , width=80 , orderIndex=11 , align="right" , halign="center" , formatter="amount", sum="0"},
                   new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="plus_amt" , title="进销差额" , hidden=false , width=80 , orderIndex=12 , align="right" , halign="center" , formatter="amount", sum="0"},
                    new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="give_qty" , title="赠送数量" , hidden=false , width=80 , orderIndex=13 , align="right" , halign="center" , formatter="qty", sum="0"},
                    new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="give_amt" , title="赠送金额" , hidden=false , width=80 , orderIndex=14 , align="right" , halign="center" , formatter="amount", sum="0"},
                     new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sub_amt_tax" , title="税额" , hidden=false , width=80 , orderIndex=15 , align="right" , halign="center" , formatter="amount", sum="0"},
                      new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="item_subno" , title="自编码" , hidden=false , width=103 , orderIndex=16 , align="left" , halign="center" , formatter="" , sum="0"},
                     new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="item_size" , title="规格" , hidden=false , width=60 , orderIndex=17 , align="left" , halign="center" , formatter="" , sum="0"},
                     new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="unit_no" , title="单位" , hidden=false , width=43 , orderIndex=18 , align="left" , halign="center" , formatter="" , sum="0"},
                  new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="main_supcust" , title="供应商" , hidden=false , width=120 , orderIndex=19 , align="left" , halign="center" , formatter="" , sum="0"},
                   new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="supcust_no" , title="供应商编码" , hidden=true , width=120 , orderIndex=20 , align="left" , halign="center" , formatter="" , sum="0"},
                   new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sub_amt_notax" , title="未税金额" , hidden=false , width=80 , orderIndex=21 , align="right" , halign="center" , formatter="amount", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="pi_amt_sale" , title="进货金额(零售价)" , hidden=true , width=130 , orderIndex=14 , align="right" , halign="center" , formatter="amount", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="return_amt_sale" , title="退货金额(零售价)" , hidden=true , width=130 , orderIndex=14 , align="right" , halign="center" , formatter="amount", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="give_amt_sale" , title="赠送金额(零售价)" , hidden=true , width=130 , orderIndex=14 , align="right" , halign="center" , formatter="amount", sum="0"},
            };

            // The list goes back in the order it was declared, with 26 entries. orderIndex is a
            // separate value stored on each entry and is never applied to the list here.
            return gList;
        }
    }

    /// <summary>
    /// Document-level layout of 19 columns, none hidden. Each row carries a document number,
    /// approval state, branch code and name, totals, a referenced number, the operation date, buyer
    /// and operator details, approver details and approval date, supplier code and name, and a
    /// memo.
    /// </summary>
    public class RptPurchaseItemQuerySheet : IPrintSettings
    {
        /// <summary>
        /// Like the other Get methods, it builds a new list on every call. Callers that change the
        /// columns affect only their own copy.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // Only oper_date and work_date use the "date" formatter, and both are centred with
            // width 120. The numeric columns here are right-aligned and use "amount". Text columns
            // are left-aligned with an empty formatter. The 19 widths add up to 1720, with
            // sheet_no the widest at 150. supcust_no is visible here, while the item layout
            // declares the same field as hidden, so each list controls its own visibility.
            var gList = new System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>()
            {
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sheet_no" , title="单号" , hidden=false , width=150 , orderIndex=0 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="approve_flag" , title="审核情况" , hidden=false , width=60 , orderIndex=1 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="branch_no" , title="分店编码" , hidden=false , width=80 , orderIndex=2 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="branch_name" , title="分店名称" , hidden=false , width=80 , orderIndex=3 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="qty_total" , title="数量" , hidden=false , width=80 , orderIndex=4 , align="right" , halign="center" , formatter="amount", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sheet_amt" , title="单据金额" , hidden=false , width=80 , orderIndex=4 , align="right" , halign="center" , formatter="amount", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sale_total" , title="售价金额" , hidden=false , width=80 , orderIndex=5 , align="right" , halign="center" , formatter="amount", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sub_amt_notax" , title="未税金额" , hidden=false , width=80 , orderIndex=65 , align="right" , halign="center" , formatter="amount", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="voucher_no" , title="引用单号" , hidden=false , width=120 , orderIndex=7 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="oper_date" , title="日期" , hidden=false , width=120 , orderIndex=8 , align="center" , halign="center" , formatter="date", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sale_name" , title="采购员" , hidden=false , width=80 , orderIndex=9 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="oper_id" , title="操作员编码" , hidden=false , width=80 , orderIndex=10 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="oper_name" , title="操作员名称" , hidden=false , width=90 , orderIndex=11 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="confirm_man" , title="审核人编码" , hidden=false , width=60 , orderIndex=12 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="confirm_manname" , title="审核人名称" , hidden=false , width=90 , orderIndex=13 , align="left" , halign="center" , formatter="" , sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="work_date" , title="审核日期" , hidden=false , width=120 , orderIndex=14 , align="center" , halign="center" , formatter="date", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="supcust_no" , title="供应商编码" , hidden=false , width=80 , orderIndex=15 , align="left" , halign="center" , formatter="" , sum="0"},
                  new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sup_name" , title="供应商名称" , hidden=false , width=90 , orderIndex=16 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="memo" , title="备注" , hidden=false , width=100 , orderIndex=17 , align="left" , halign="center" , formatter="" , sum="0"},
            };

            // Returns the 19 entries in declaration order. The list shares no entry objects with
            // the other layouts, even where field names repeat.
            return gList;
        }
    }

    /// <summary>
    /// Supplier-level layout of 12 columns: supplier code and name, then ten quantity and amount
    /// totals for subtotal, purchase, return, sale, purchase-sale difference, gift quantity and
    /// tax. orderIndex runs from 0 to 11 in list order, and no entry is hidden.
    /// </summary>
    public class RptPurchaseItemQuerySupply : IPrintSettings
    {
        /// <summary>
        /// Builds a new list on each call from the literals below, with no parameters and no shared
        /// state.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // The two text columns are left-aligned with an empty formatter. The ten numeric
            // columns are right-aligned, using "qty" for the three quantities and "amount" for the
            // seven amounts. The widths add up to 970: 80 plus 90 for the supplier columns, plus
            // ten at 80.
            var gList = new System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>()
            {
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="supcust_no" , title="供应商编码" , hidden=false , width=80 , orderIndex=0 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sup_name" , title="供应商名称" , hidden=false , width=90 , orderIndex=1 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sub_qty" , title="小计数量" , hidden=false , width=80 , orderIndex=2 , align="right" , halign="center" , formatter="qty", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sub_amt" , title="小计金额" , hidden=false , width=80 , orderIndex=3 , align="right" , halign="center" , formatter="amount", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="pi_qty" , title="进货数量" , hidden=false , width=80 , orderIndex=4 , align="right" , halign="center" , formatter="qty", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="pi_amt" , title="进货金额" , hidden=false , width=80 , orderIndex=5 , align="right" , halign="center" , formatter="amount", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="return_qty" , title="退货数量" , hidden=false , width=80 , orderIndex=6 , align="right" , halign="center" , formatter="qty", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="return_amt" , title="退货金额" , hidden=false , width=80 , orderIndex=7 , align="right" , halign="center" , formatter="amount", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sale_amt" , title="销售金额" , hidden=false , width=80 , orderIndex=8 , align="right" , halign="center" , formatter="amount", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="plus_amt" , title="进销差额" , hidden=false , width=80 , orderIndex=9 , align="right" , halign="center" , formatter="amount", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="give_qty" , title="赠送数量" , hidden=false , width=80 , orderIndex=10 , align="right" , halign="center" , formatter="qty", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sub_amt_tax" , title="税额" , hidden=false , width=80 , orderIndex=11 , align="right" , halign="center" , formatter="amount", sum="0"},
            };

            // Returns the 12 entries. The supplier-and-class layout below reuses these field names
            // and settings, so a change to a shared column here usually needs the same change
            // there.
            return gList;
        }
    }

    /// <summary>
    /// Supplier-and-class layout of 14 columns. It repeats the 12 supplier columns and inserts
    /// item_clsno and item_clsname at orderIndex 2 and 3. Every later column's orderIndex moves up
    /// by two. For example, pi_qty goes from 4 to 6 and sub_amt_tax from 11 to 13.
    /// </summary>
    public class RptPurchaseItemQuerySupplyBigClass : IPrintSettings
    {
        /// <summary>
        /// Same contract as the other Get methods: a fresh list per call, and no input.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // The widths add up to 1140, which is the supplier layout's 970 plus 80 and 90 for the
            // two class columns. Inserting or removing a column means renumbering the orderIndex
            // values after it, so the sequence stays 0 to 13.
            var gList = new System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>()
            {
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="supcust_no" , title="供应商编码" , hidden=false , width=80 , orderIndex=0 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sup_name" , title="供应商名称" , hidden=false , width=90 , orderIndex=1 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="item_clsno" , title="类别编码" , hidden=false , width=80 , orderIndex=2 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="item_clsname" , title="类别名称" , hidden=false , width=90 , orderIndex=3 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sub_qty" , title="小计数量" , hidden=false , width=80 , orderIndex=4 , align="right" , halign="center" , formatter="qty", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sub_amt" , title="小计金额" , hidden=false , width=80 , orderIndex=5 , align="right" , halign="center" , formatter="amount", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="pi_qty" , title="进货数量" , hidden=false , width=80 , orderIndex=6 , align="right" , halign="center" , formatter="qty", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="pi_amt" , title="进货金额" , hidden=false , width=80 , orderIndex=7 , align="right" , halign="center" , formatter="amount", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="return_qty" , title="退货数量" , hidden=false , width=80 , orderIndex=8 , align="right" , halign="center" , formatter="qty", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="return_amt" , title="退货金额" , hidden=false , width=80 , orderIndex=9 , align="right" , halign="center" , formatter="amount", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sale_amt" , title="销售金额" , hidden=false , width=80 , orderIndex=10 , align="right" , halign="center" , formatter="amount", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="plus_amt" , title="进销差额" , hidden=false , width=80 , orderIndex=11 , align="right" , halign="center" , formatter="amount", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="give_qty" , title="赠送数量" , hidden=false , width=80 , orderIndex=12 , align="right" , halign="center" , formatter="qty", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="sub_amt_tax" , title="税额" , hidden=false , width=80 , orderIndex=13 , align="right" , halign="center" , formatter="amount", sum="0"},
            };
            // Returns the 14 entries in declaration order. Their alignment and formatters match
            // the corresponding supplier-layout columns.
            return gList;
        }
    }

    /// <summary>
    /// Brand-level layout of eight columns for returns: brand code and name, return quantity and
    /// amount, send_qty and send_amt, and class code and name at the end. orderIndex runs from 0 to
    /// 7 in list order, and nothing is hidden.
    /// </summary>
    public class RptPurchaseROItemQueryBrand : IPrintSettings
    {
        /// <summary>
        /// Builds and returns a new list on each call. It reads no input and writes no shared
        /// state.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // send_qty and send_amt appear only in this layout and the class layout below, not in
            // the purchase layouts above. The quantity columns use "qty", the amount columns use
            // "amount", and the brand and class columns are left-aligned text. The widths add up
            // to 844: two brand columns at 90, four numeric columns at 80, then 109 and 196 for
            // the class columns.
            var gList = new System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>()
            {
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="item_brand" , title="品牌编码" , hidden=false , width=90 , orderIndex=0 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="item_brandname" , title="品牌名称" , hidden=false , width=90 , orderIndex=1 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="return_qty" , title="退货数量" , hidden=false , width=80 , orderIndex=2 , align="right" , halign="center" , formatter="qty", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="return_amt" , title="退货金额" , hidden=false , width=80 , orderIndex=3 , align="right" , halign="center" , formatter="amount", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="send_qty" , title="退货赠品数量" , hidden=false , width=80 , orderIndex=4 , align="right" , halign="center" , formatter="qty", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="send_amt" , title="退货赠送金额" , hidden=false , width=80 , orderIndex=5 , align="right" , halign="center" , formatter="amount", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="item_clsno" , title="大类编码" , hidden=false , width=109 , orderIndex=6 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="item_clsname" , title="大类名称" , hidden=false , width=196 , orderIndex=7 , align="left" , halign="center" , formatter="" , sum="0"},
            };
            // Returns the eight entries. The brand layout's item_clsno and item_clsname carry
            // different titles and widths from the same fields in the class layout, so each list
            // must be edited on its own.
            return gList;
        }
    }

    /// <summary>
    /// Class-level layout of six columns for returns. It has the same return and send fields as the
    /// brand layout, without the brand columns, and with the class code and name moved to
    /// orderIndex 0 and 1.
    /// </summary>
    public class RptPurchaseROItemQueryClass : IPrintSettings
    {
        /// <summary>
        /// Builds a fresh list on each call, like every other Get in this file.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // Each entry carries its own align, width and formatter rather than copying the brand
            // layout. return_qty, return_amt and send_amt here differ from their brand-layout
            // counterparts in width, formatter or alignment. A change meant for both return
            // layouts has to be made entry by entry in each list. The widths add up to 635.
            var gList = new System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>()
            {
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="item_clsno" , title="商品类别" , hidden=false , width=90 , orderIndex=0 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="item_clsname" , title="类别名称" , hidden=false , width=109 , orderIndex=1 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="return_qty" , title="退货数量" , hidden=false , width=196 , orderIndex=2 , align="left" , halign="center" , formatter="" , sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="return_amt" , title="退货金额" , hidden=false , width=80 , orderIndex=3 , align="right" , halign="center" , formatter="price", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="send_qty" , title="退货赠品数量" , hidden=false , width=80 , orderIndex=4 , align="right" , halign="center" , formatter="qty", sum="0"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
                {temp_no=-1, field="send_amt" , title="退货赠品金额" , hidden=false , width=80 , orderIndex=5 , align="right" , halign="center" , formatter="amount", sum="0"},
            };

            // Returns the six entries in declaration order, with orderIndex 0 to 5 matching list
            // position.
            return gList;
        }
    }
}
