/*
 * Extends the column lists of several purchasing grids according to the operator's rights and the
 * system settings. Most controllers build t_sys_grid_column_setting objects for price, amount,
 * supplier, multi-unit or sales-history fields, then append only those that are allowed. Price
 * rights come from OperGrantService.GetPriceRights and are tested with Contains against
 * PriceGrantType.Look, LookEdit and Hide. Because an operator can hold several rights at once, the
 * order of the if/else checks decides which columns are added. Settings from
 * SysSettingService.GetSystemValByVarId count as on only when the returned string equals "1". The
 * return-guide controller adds nothing and instead rewrites the editor of columns already in the
 * list.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Pur
{
    /// <summary>
    /// 采购单列控制器
    /// </summary>
    public class POGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Appends purchase-order detail columns to cols after the base handling. Supplier,
        /// multi-unit and sales-history columns depend only on settings. Purchase and retail price
        /// columns depend on price rights, and the promotion price needs both a setting and a
        /// right. Nothing is removed; the method only appends to the list it is given.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base call runs first, so every column added below lands after whatever the base
            // method leaves in the list.
            base.DealColumnsWithOperRights(operId, cols);
            //进货权限
            var gService = new OperGrantService();
            // This is the only column in this method with editable set to "1", and the only one
            // using the priceStyle styler. Its orderIndex of 13 is also the value used by
            // cOrgPrice.
            var cPurPrice = new t_sys_grid_column_setting //进价
            {
                flag = "POGrid",
                field = "price",
                title = "进价",
                width = 75,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edInPriceNumber",
                editable = "1",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "priceStyle",
                orderIndex = 13,
                operId=""
            };
            // All the price and amount columns are built for every call, but each is added only
            // inside one of the rights branches further down.
            var cPurAmt = new t_sys_grid_column_setting //进货金额
            {
                flag = "POGrid",
                field = "sub_amt",
                title = "金额",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edSubAmtNumber",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                operId = ""
            };
            // The retail price and retail amount columns are added either with the full Look right
            // or through the separate Hide check at the end, never under LookEdit alone.
            var cRetailPrice = new t_sys_grid_column_setting //零售价
            {
                flag = "POGrid",
                field = "sale_price",
                title = "零售价",
                width = 69,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId = ""
            };
            var cRetailAmt = new t_sys_grid_column_setting //零售金额
            {
                flag = "POGrid",
                field = "sale_total",
                title = "零售金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 16,
                operId = ""
            };
            // The reference tax amount goes with the purchase-side columns, so both Look and
            // LookEdit add it.
            var cCkStockTax = new t_sys_grid_column_setting //参考税额
            {
                flag = "POGrid",
                field = "tax_amt",
                title = "参考税额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = ""
            };
            // This column is added hidden ("1") and excluded from printing ("0"). Its orderIndex
            // of 28 is the same value the this-month quantity column uses when daily statistics
            // are on.
            var cRateArchive = new t_sys_grid_column_setting //档案毛利率
            {
                flag = "POGrid",
                field = "archive_rate",
                title = "档案毛利率",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "rate",
                editor = "edNumberFormatSpan",
                sortable = "1",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 28,
                operId = ""
            };
            // The original purchase price is hidden and not printed, but it is added in every
            // branch that adds the purchase price.
            var cOrgPrice = new t_sys_grid_column_setting //原进价
            {
                flag = "POGrid",
                field = "org_price",
                title = "原进价",
                width = 75,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 13,
                operId = ""
            };
            
            //获取供应商编码和供应商名称显示形式
            ISysSettingService SysSettingService = new SysSettingService();
            // Only an exact "1" turns the supplier columns on; any other returned string leaves
            // them out.
            var showInfo = SysSettingService.GetSystemValByVarId("pur_add_mainsup","0",false ) == "1";
            if (showInfo)
            {
                // The supplier code and name use orderIndex 20 and 21 and the read-only "span"
                // editor.
                var cSupByCode = new t_sys_grid_column_setting //供应商编码
                {
                    flag = "POGrid",
                    field = "supcust_no",
                    title = "供应商编码",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 20,
                    operId = ""
                };
                var cSupByName = new t_sys_grid_column_setting //供应商名称
                {
                    flag = "POGrid",
                    field = "sup_name",
                    title = "供应商名称",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 21,
                    operId = ""
                };
                // The supplier columns are appended regardless of price rights, ahead of any price
                // columns.
                cols.Add(cSupByCode);
                cols.Add(cSupByName);
            }
            // The multi-unit switch is read the same way: only "1" enables the four multi-unit
            // columns.
            bool multi_unit = SysSettingService.GetSystemValByVarId("item_multi_unit", "0", false) == "1";
            if (multi_unit)
            {
                // All four multi-unit columns share orderIndex 8, so orderIndex alone does not
                // tell them apart.
                var cMultiunit_no = new t_sys_grid_column_setting //多单位条码
                {
                    flag = "POGrid",
                    field = "multiunit_no",
                    title = "多单位条码",
                    width = 140,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    orderIndex = 8,
                    operId = ""
                };
                var cMultiunit_name = new t_sys_grid_column_setting //多单位名称
                {
                    flag = "POGrid",
                    field = "multiunit_name",
                    title = "多单位名称",
                    width = 140,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    orderIndex = 8,
                    operId = ""
                };

                // Of the multi-unit columns, only the quantity column has a dedicated editor
                // (edMultiQty) and the qty formatter.
                var cMultiunit_qty = new t_sys_grid_column_setting //多单位数量
                {
                    flag = "POGrid",
                    field = "multiunit_qty",
                    title = "多单位数量",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "qty",
                    editor = "edMultiQty",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    orderIndex = 8,
                    operId = ""
                };
                // The unit coefficient has an empty editor and uses the amount formatter, unlike
                // the other three multi-unit columns.
                var cUnit_spec = new t_sys_grid_column_setting //单位系数
                {
                    flag = "POGrid",
                    field = "unit_spec",
                    title = "单位系数",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    orderIndex = 8,
                    operId = ""
                };
                cols.Add(cMultiunit_no);
                cols.Add(cMultiunit_name);
                cols.Add(cMultiunit_qty);
                // This is the last multi-unit column; all four are added together or not at all.
                cols.Add(cUnit_spec);
            }
            // The rights are fetched before the daily-statistics block because that block needs
            // them to decide on the promotion purchase price column.
            var priceRightType = gService.GetPriceRights(operId);
            // When this setting returns "1", five sales-quantity columns and possibly the
            // promotion price column are added.
            var lsDayPoRpt = SysSettingService.GetSystemValByVarId("pur_daySum_statistics", "0", false) == "1";
            if (lsDayPoRpt)
            {
                // The sales-history columns are sortable and added hidden but printable, with
                // orderIndex 27 to 31 in the order month, week, four weeks.
                var cPreMonthQty = new t_sys_grid_column_setting //上月销量
                {
                    flag = "POGrid",
                    field = "prevMonth_qty",
                    title = "上月销量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 27,
                    editable = "",
                    operId = ""
                };
                var cMonthQty = new t_sys_grid_column_setting //本月销量
                {
                    flag = "POGrid",
                    field = "thisMonth_qty",
                    title = "本月销量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 28,
                    editable = "",
                    operId = ""
                };
                var cPrevWeekQty = new t_sys_grid_column_setting //上周销量
                {
                    flag = "POGrid",
                    field = "prevWeek_qty",
                    title = "上周销量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 29,
                    editable = "",
                    operId = ""
                };
                var cWeekQty = new t_sys_grid_column_setting //本周销量
                {
                    flag = "POGrid",
                    field = "thisWeek_qty",
                    title = "本周销量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 30,
                    editable = "",
                    operId = ""
                };
                var cFourQty = new t_sys_grid_column_setting //四周销量
                {
                    flag = "POGrid",
                    field = "fourWeek_qty",
                    title = "四周销量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 31,
                    editable = "",
                    operId = ""
                };
                // This is the only price column that depends on both a setting and a right.
                var cPurPFPrice = new t_sys_grid_column_setting //促销进价
                {
                    flag = "POGrid",
                    field = "pur_pf_price",
                    title = "促销进价",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    editor = "",
                    sortable = "1",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 32,
                    editable = "",
                    operId = ""
                };
                // These five quantity columns carry no prices, so they are added for every
                // operator once the setting is on.
                cols.Add(cPreMonthQty);
                cols.Add(cMonthQty);
                cols.Add(cPrevWeekQty);
                cols.Add(cWeekQty);
                cols.Add(cFourQty);
                // Either Look or LookEdit allows the promotion purchase price; an operator holding
                // only Hide does not get it.
                if (priceRightType.Contains(PriceGrantType.Look) || priceRightType.Contains(PriceGrantType.LookEdit))
                {
                    cols.Add(cPurPFPrice);
                }
            }
            // Look is checked first and ends the method with return, so a Hide right held
            // alongside it is never examined. For example, rights {Look, Hide} give exactly these
            // seven columns, with the retail pair in the middle of the list.
            if (priceRightType.Contains(PriceGrantType.Look))//查询（包括进货和销售）
            {
                cols.Add(cOrgPrice);
                cols.Add(cPurPrice);
                cols.Add(cPurAmt);
                cols.Add(cRetailPrice);
                cols.Add(cRetailAmt);
                cols.Add(cCkStockTax);
                cols.Add(cRateArchive);
                return;
            }
            else if (priceRightType.Contains(PriceGrantType.LookEdit))//修改（包括进货）
            {
                // LookEdit adds only the five purchase-side columns and then falls through to the
                // Hide check instead of returning.
                cols.Add(cOrgPrice);
                cols.Add(cPurPrice);
                cols.Add(cPurAmt);
                cols.Add(cCkStockTax);
                cols.Add(cRateArchive);
            }
            // This check is reached only when Look is absent. Rights {LookEdit, Hide} end up with
            // the same seven columns as Look, but with the retail pair appended last. Rights
            // {Hide} alone add only retail price and retail amount. With none of the three rights,
            // no price column is added.
            if (priceRightType.Contains(PriceGrantType.Hide))//隐藏（销售价格隐藏）
            {
                cols.Add(cRetailPrice);
                cols.Add(cRetailAmt);
            }
        }
    }
    /// <summary>
    /// 显示入库单详情的表格
    /// </summary>
    public class ShowInoutDetailGridCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Adds unit price, amount and optionally supplier name to the stock-document detail grid,
        /// after the base handling.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base method runs before anything is appended, as in the purchase-order grid.
            base.DealColumnsWithOperRights(operId, cols);
            var gService = new OperGrantService();
            // The rights are fetched up front and used only in the final if/else.
            var priceRightType = gService.GetPriceRights(operId);

            // These columns use the ShowInoutDetailGrid flag and empty editors. Orders 6 and 7
            // keep price before amount.
            var cPurPrice = new t_sys_grid_column_setting
            {
                flag = "ShowInoutDetailGrid",
                field = "price",
                title = "单价",
                width = 60,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "priceStyle",
                orderIndex = 6,
                editable = "",
                operId = ""
            };
            // The amount column reuses the priceStyle styler, unlike the purchase-order grid's
            // amount column.
            var cPurAmt = new t_sys_grid_column_setting //进货金额
            {
                flag = "ShowInoutDetailGrid",
                field = "sub_amt",
                title = "金额",
                width = 60,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "priceStyle",
                orderIndex = 7,
                editable = "",
                operId = ""
            };
            //获取供应商编码和供应商名称显示形式
            ISysSettingService SysSettingService = new SysSettingService();
            // This uses the same supplier-display setting as the purchase-order grid, but here it
            // adds a single name column.
            var showInfo = SysSettingService.GetSystemValByVarId("pur_add_mainsup", "0", false) == "1";
            if (showInfo)
            {
                // This column reads supcust_name, whereas the purchase-order grid uses sup_name.
                var cMainsupName = new t_sys_grid_column_setting //主供应商
                {
                    flag = "ShowInoutDetailGrid",
                    field = "supcust_name",
                    title = "供应商名称",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 13,
                    editable = "",
                    operId = ""
                };
                // The supplier name is added before the price columns, independent of rights.
                cols.Add(cMainsupName);
            }
            // Look and LookEdit add the same two columns. Hide alone adds neither here, unlike the
            // purchase-order grid, where Hide brings in the retail columns.
            if (priceRightType.Contains(PriceGrantType.Look))//查询（包括进货和销售）
            {
                cols.Add(cPurPrice);
                cols.Add(cPurAmt);
            }
            else if (priceRightType.Contains(PriceGrantType.LookEdit))//修改（包括进货）
            {
                cols.Add(cPurPrice);
                cols.Add(cPurAmt);
            }
        }
    }

    /// <summary>
    /// 采购单管理窗体  单头权限控制 （有进价权限才显示进货金额）
    /// </summary>
    public class POQueryGridColumnCtrl : IGridColumnCtrl
    {

        /// <summary>
        /// Implements IGridColumnCtrl directly with no base call, so the only changes to cols are
        /// the print-count handling and the optional sheet amount column.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            //开发文档修改(3301)采购单管理和其他采购单查询一样(采购金额列隐藏、显示打印次数)
            var cPurAmt = new t_sys_grid_column_setting() //进货金额
            {
                flag         = "POQueryGrid",
                field        = "sheet_amt",
                title        = "单据金额",
                width        = 93,
                align        = "right",
                halign       = "center",
                formatter    = "amount",
                editor       = "",
                sortable     = "1",
                hidden       = "0",
                checkbox     = "",
                isPrint      = "1",
                styler       = "",
                orderIndex   = 4,
                operId = ""
            };
            // The rights lookup happens after the amount column is built but before any decision
            // is made.
            var service = new OperGrantService();
            var priceRightType = service.GetPriceRights(operId);
            // The print-count handling runs for every operator, before and independent of the
            // price-rights check.
            ColomnsExtension.ShowPrintNum(cols, "");
            // Look or LookEdit adds the sheet_amt column; without either right the list gets no
            // document amount column.
            if (priceRightType.Contains(PriceGrantType.Look))//查询（包括进货和销售）
            {
                //项目组确认为没有权限时不显示单据金额列（6231，6232）
                cols.Add(cPurAmt);
            }
            else if (priceRightType.Contains(PriceGrantType.LookEdit))//修改（包括进货）
            {
                // This LookEdit branch adds the same column as Look, so the two rights behave
                // identically for this grid.
                cols.Add(cPurAmt);
            }
        }
    }

    /// <summary>
    /// 采购品项选择器
    /// </summary>
    public class POSelectItemGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Adds purchase price, retail price and stock columns to the item selector, with no base
        /// call. Prices follow rights and stock follows a separate stock right.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            var gService = new OperGrantService();
             // The same gService is reused later for the stock-right check.
             var priceRightType = gService.GetPriceRights(operId);
             // The orderIndex values 3 for price, 4 for stock and 5 for sale price interleave the
             // columns, even though stock is appended last.
             var colPrice = new t_sys_grid_column_setting() //进货价格
             {
                 flag         = "SelectItemGrid",
                 field        = "price",
                 title        = "进货价",
                 width        = 80,
                 align        = "right",
                 halign       = "center",
                 formatter    = "price",
                 editor       = "",
                 sortable     = "1",
                 hidden       = "0",
                 checkbox     = "",
                 isPrint      = "1",
                 styler       = "",
                 orderIndex   = 3,
                  operId = ""
             };
             var colSalePrice = new t_sys_grid_column_setting //销售价格
             {
                 flag         = "SelectItemGrid",
                 field        = "sale_price",
                 title        = "零售价",
                 width        = 80,
                 align        = "right",
                 halign       = "center",
                 formatter    = "price",
                 editor       = "",
                 sortable     = "1",
                 hidden       = "0",
                 checkbox     = "",
                 isPrint      = "1",
                 styler       = "",
                 orderIndex   = 5,
                  operId = ""
             };
             // Look adds both prices at once and skips the separate checks below.
             if (priceRightType.Contains(PriceGrantType.Look))//查询（包括进货和销售）
             {
                 cols.Add(colPrice);
                 cols.Add(colSalePrice);
             }
             else 
             {
                 // In the else branch the two checks are independent. {LookEdit} gives only the
                 // purchase price, {Hide} gives only the retail price, and {LookEdit, Hide} gives
                 // both, the same result as Look.
                 if (priceRightType.Contains(PriceGrantType.LookEdit))//修改（包括进货）
                {
                    cols.Add(colPrice);
                }
                 if (priceRightType.Contains(PriceGrantType.Hide))//隐藏（销售价格隐藏）
                {
                    cols.Add(colSalePrice);
                }
             }
                 // The stock column is built after the price decisions because it depends only on
                 // the stock right.
                 var CellStock = new t_sys_grid_column_setting //库存
                 {
                    flag         = "SelectItemGrid",
                    field        = "stock_qty",
                    title        = "库存",
                    width        = 60,
                    align        = "right",
                    halign       = "center",
                    formatter    = "qty",
                    editor       = "",
                    sortable     = "1",
                    hidden       = "0",
                    checkbox     = "",
                    isPrint      = "1",
                    styler       = "",
                    orderIndex   = 4,
                     operId = ""
                 };
            // HasStockRight is a separate check that does not involve the price rights, so an
            // operator with no price rights can still see stock_qty.
            bool lsStockRight = gService.HasStockRight(operId);
            if (lsStockRight)
            {
                cols.Add(CellStock);
            }
        }
    }
    /// <summary>
    /// 显示进货情况
    /// </summary>
    public class PurOrderStatusGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Adds the order, received and outstanding amount columns to the purchase-order status
        /// grid when the operator's rights allow it.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The three amounts use orderIndex 10, 12 and 14, leaving gaps between them.
            var cOrAmt = new t_sys_grid_column_setting() //采购金额
            {
                flag         = "PurOrderStatus",
                field        = "order_amt",
                title        = "采购金额",
                width        = 80,
                align        = "right",
                halign       = "center",
                formatter    = "amount",
                editor       = "",
                sortable     = "1",
                hidden       = "0",
                checkbox     = "0",
                isPrint      = "1",
                styler       = "",
                orderIndex   = 10,
                 operId = ""
            };
            var cRlAmt = new t_sys_grid_column_setting() //已接货金额
            {
                flag         = "PurOrderStatus",
                field        = "real_amt",
                title        = "到货金额",
                width        = 80,
                align        = "right",
                halign       = "center",
                formatter    = "amount",
                editor       = "",
                sortable     = "1",
                hidden       = "0",
                checkbox     = "0",
                isPrint      = "1",
                styler       = "",
                orderIndex   = 12,
                 operId = ""
            };
            var cUnlaAmt = new t_sys_grid_column_setting() //未接到货金额
            {
                flag         = "PurOrderStatus",
                field        = "unreal_amt",
                title        = "未到货金额",
                width        = 80,
                align        = "right",
                halign       = "center",
                formatter    = "amount",
                editor       = "",
                sortable     = "1",
                hidden       = "0",
                checkbox     = "0",
                isPrint      = "1",
                styler       = "",
                orderIndex   = 14,
                 operId = ""
            };
                var gService = new OperGrantService();
                // The rights are fetched only after all three columns are built.
                var priceRightType = gService.GetPriceRights(operId);
                // Here Look or Hide adds all three amounts, while an operator holding only
                // LookEdit gets none. This is the reverse of the other grids, where LookEdit shows
                // purchase amounts.
                if (priceRightType.Contains(PriceGrantType.Look))//查询（包括进货和销售）
            {
                cols.Add(cOrAmt);
                cols.Add(cRlAmt);
                cols.Add(cUnlaAmt);
                return;
            }
            else  if (priceRightType.Contains(PriceGrantType.Hide))//隐藏（销售价格隐藏）
            {
                // The Hide branch adds the same three columns as Look; the return above only skips
                // this branch.
                cols.Add(cOrAmt);
                cols.Add(cRlAmt);
                cols.Add(cUnlaAmt);
            }
        }
    }
    /// <summary>
    /// 进购汇总按品项查询
    /// </summary>
    public class PurSummaryRptItemGridColumnCtrl : IGridColumnCtrl
    {

        /// <summary>
        /// Adds purchase-summary money columns split into a purchase-side group and a sale-side
        /// group, following the same Look, LookEdit and Hide pattern as the purchase-order grid.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {

            // Every column here is non-sortable ("0") and printable.
            var cPurTax = new t_sys_grid_column_setting() //进货税额
            {
                flag         = "PurItemSummaryGrid",
                field        = "sub_amt_tax",
                title        = "税额",
                width        = 76,
                align        = "right",
                halign       = "center",
                formatter    = "amount",
                editor       = "",
                sortable     = "0",
                hidden       = "0",
                checkbox     = "0",
                isPrint      = "1",
                styler       = "",
                orderIndex   = 12,
                 operId = ""
            };
            var cPlusAmount = new t_sys_grid_column_setting() //进销差
            {
                flag         = "PurItemSummaryGrid",
                field        = "plus_amt",
                title        = "进销差额",
                width        = 79,
                align        = "right",
                halign       = "center",
                formatter    = "amount",
                editor       = "",
                sortable     = "0",
                hidden       = "0",
                checkbox     = "0",
                isPrint      = "1",
                styler       = "",
                orderIndex   = 13,
                 operId = ""
            };
            // The variable cPCost holds the sale_amt column, which belongs to the sale-side pair
            // together with cPrice.
            var cPCost = new t_sys_grid_column_setting() //销售金额
            {
                flag       = "PurItemSummaryGrid",
                field        = "sale_amt",
                title        = "销售金额",
                width        = 90,
                align        = "right",
                halign       = "center",
                formatter    = "amount",
                editor       = "",
                sortable     = "0",
                hidden       = "0",
                checkbox     = "0",
                isPrint      = "1",
                styler       = "",
                orderIndex   = 15,
                 operId = ""
            };
            var cSubAmount = new t_sys_grid_column_setting() //小计金额
            {
                flag       = "PurItemSummaryGrid",
                field        = "sub_amt",
                title        = "小计金额",
                width        = 87,
                align        = "right",
                halign       = "center",
                formatter    = "amount",
                editor       = "",
                sortable     = "0",
                hidden       = "0",
                checkbox     = "0",
                isPrint      = "1",
                styler       = "",
                orderIndex   = 16,
                 operId = ""
            };
            // The variable cSalemAmount holds the pi_amt purchase amount column, with orderIndex
            // 9, and belongs to the purchase-side group.
            var cSalemAmount = new t_sys_grid_column_setting() //进货金额
            {
                
                flag       =  "PurItemSummaryGrid",
                field        = "pi_amt",
                title        = "进货金额",
                width        = 95,
                align        = "right",
                halign       = "center",
                formatter    = "amount",
                editor       = "",
                sortable     = "0",
                hidden       = "0",
                checkbox     = "",
                isPrint      = "1",
                styler       = "",
                orderIndex   = 9,
                 operId = ""
            };
            var cRtnAmount = new t_sys_grid_column_setting() //退货金额
            {
                flag         = "PurItemSummaryGrid",
                field        = "return_amt",
                title        = "退货金额",
                width        = 73,
                align        = "right",
                halign       = "center",
                formatter    = "amount",
                editor       = "",
                sortable     = "0",
                hidden       = "0",
                checkbox     = "0",
                isPrint      = "1",
                styler       = "",
                orderIndex   = 10,
                 operId = ""
            };
            // The sale price uses the price formatter and orderIndex 6, the lowest in this group.
            var cPrice = new t_sys_grid_column_setting() //售价
            {
                flag         = "PurItemSummaryGrid",
                field        = "sale_price",
                title        = "售价",
                width        = 71,
                align        = "right",
                halign       = "center",
                formatter    = "price",
                editor       = "",
                sortable     = "0",
                hidden       = "0",
                checkbox     = "0",
                isPrint      = "1",
                styler       = "",
                orderIndex   = 6,
                 operId = ""
            };

            var gService = new OperGrantService();
            var priceRightType = gService.GetPriceRights(operId);
            // Look adds all seven columns and returns, so the Hide check below never runs for
            // these operators.
            if (priceRightType.Contains(PriceGrantType.Look))//查询（包括进货和销售）
            {
                cols.Add(cPurTax);
                cols.Add(cPlusAmount);
                cols.Add(cRtnAmount);
                cols.Add(cSalemAmount);
                cols.Add(cSubAmount);
                cols.Add(cPrice);
                cols.Add(cPCost);
                return;
            }
            else if (priceRightType.Contains(PriceGrantType.LookEdit))//修改（包括进货）
            {
                // LookEdit adds the five purchase-side columns and then continues on to the Hide
                // check.
                cols.Add(cPurTax);
                cols.Add(cPlusAmount);
                cols.Add(cRtnAmount);
                cols.Add(cSalemAmount);
                cols.Add(cSubAmount);
            }
            // Hide adds the sale price and sale amount. {LookEdit, Hide} therefore adds seven
            // columns, the same as Look. {Hide} alone adds only these two, and {LookEdit} alone
            // adds only five.
            if (priceRightType.Contains(PriceGrantType.Hide))//隐藏（销售价格隐藏）
            {
                cols.Add(cPrice);
                cols.Add(cPCost);
            }
            
        }
    } 
    /// <summary>
    /// 采购退货单导购引用
    /// </summary>
    public class ReturnGuideGridColumnCtrl : BaseGridColumnCtrl
    {

        /// <summary>
        /// For the purchase-return guide grid, applies the base handling and then changes supplier
        /// editors according to a setting, without adding columns.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            // This runs after the base call so it also sees any columns the base method placed in
            // the list.
            dealColumnsWithHiddenParameter(cols);

        }
        /// <summary>
        /// Changes matching entries in place; the list's length and order stay as they were.
        /// </summary>
        private void dealColumnsWithHiddenParameter(List<t_sys_grid_column_setting> cols)
        {
            ISysSettingService SysSettingService = new SysSettingService();//当从采购单引入的时候不允许启用
            // This call passes true as its third argument, unlike the other setting reads in these
            // controllers. Only "1" triggers the change.
            bool lsLocalRefPO = SysSettingService.GetSystemValByVarId("pur_return_ref", "0", true) == "1";
            if (lsLocalRefPO)
            {
                // An index loop is enough because entries are only modified, never added or
                // removed.
                for (int i = 0; i < cols.Count; i++)
                {
                    // Only entries with the ReturnGuideGrid flag are touched, so columns with
                    // other flags pass through unchanged.
                    if (cols[i].flag == "ReturnGuideGrid")
                    {
                        // Both supplier fields, main_supcust and sup_name, receive the same
                        // editor. Any other field keeps its current editor.
                        if (cols[i].field == "main_supcust" || cols[i].field == "sup_name")
                        {
                            // The editor is overwritten, replacing whatever value the entry
                            // carried.
                            cols[i].editor = "edsUpText";
                        }
                    }
                }
            }
        }
    }
    
}
