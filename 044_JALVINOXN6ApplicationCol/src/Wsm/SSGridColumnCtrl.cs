/*
 * Builds the price and multi-unit columns of the sales order entry grid (flag SSGrid) for one
 * operator. After the base class has handled the list, eight price and amount columns are created
 * up front. Four multi-unit columns are appended when the item_multi_unit system value is "1". The
 * price columns are then appended according to the operator's price rights. This method's own code
 * only appends columns and never removes or changes entries already in the list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Wsm
{
    /// <summary>
    /// 销售开单Grid列控制的列定制实现类
    /// </summary>
    internal class SSGridColumnCtrl : BaseGridColumnCtrl
    {
        
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base implementation runs first, so whatever it does to cols happens before any
            // column below is appended.
            base.DealColumnsWithOperRights(operId, cols);

            // This one service instance is used for the rights lookup after the multi-unit block.
            OperGrantService pricegrant = new OperGrantService();

            // The reference VIP price column starts hidden ("1"), unlike the other price columns,
            // and has no editor. It reaches the grid only for AllRight or VipRight holders.
            t_sys_grid_column_setting colvipprice = new t_sys_grid_column_setting()
            {
                flag = "SSGrid",
                field = "vip_price",
                title = "参考会员价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 19,
                operId = "",
            };

            // Original price and original amount (orderIndex 17 and 18) share the
            // edNumberFormatSpan editor and always travel together, because every branch that adds
            // one also adds the other.
            t_sys_grid_column_setting colorgiprice = new t_sys_grid_column_setting()
            {
                flag = "SSGrid",
                field = "orgi_price",
                title = "原价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = "",

            };

            t_sys_grid_column_setting colorgiamt = new t_sys_grid_column_setting()
            {
                flag = "SSGrid",
                field = "orgi_amt",
                title = "原价金额",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 18,
                operId = "",

            };

            // Unit price is the only column here with editable set to "1", and it has its own
            // editor, edValPriceNumber. Together with sub_amt it is granted alongside the
            // original-price columns.
            t_sys_grid_column_setting colvalprice = new t_sys_grid_column_setting()
            {
                flag = "SSGrid",
                field = "valid_price",
                title = "单价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edValPriceNumber",
                editable = "1",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = "",

            };

            // The line amount column uses edSubAmtNumber and the amount formatter. Its width of 86
            // differs from the 79 used by the other price columns.
            t_sys_grid_column_setting colsubamt = new t_sys_grid_column_setting()
            {
                flag = "SSGrid",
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
                orderIndex = 10,
                operId = "",

            };

            // Retail price and retail amount (orderIndex 15 and 16) are granted together, by
            // either SaleRight or AllRight.
            t_sys_grid_column_setting colsaleprice = new t_sys_grid_column_setting()
            {
                flag = "SSGrid",
                field = "sale_price",
                title = "零售价",
                width = 79,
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
                operId = "",

            };

            t_sys_grid_column_setting colsaleamt = new t_sys_grid_column_setting()
            {
                flag = "SSGrid",
                field = "sale_amt",
                title = "零售金额",
                width = 79,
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
                operId = "",

            };

            // Case price sits at orderIndex 40, well after the other columns, and follows
            // OrigRight rather than SaleRight.
            t_sys_grid_column_setting com_price = new t_sys_grid_column_setting()
            {
                flag = "SSGrid",
                field = "com_price",
                title = "箱价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edNumberFormatSpan",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 40,
                operId = "",
            };

            var sysSeting = new SysSettingService();

            // Multi-unit mode is on only when the item_multi_unit value equals the string "1". Any
            // other result, including "0", skips the four columns below.
            bool isMultiUnit = sysSeting.GetSystemValByVarId("item_multi_unit", "0",false) == "1";
            //多单位需求
            if (isMultiUnit)
            {
                // All four multi-unit columns share orderIndex 5. In the list they appear in the
                // order of the Add calls below, ahead of any price column.
                t_sys_grid_column_setting multInumber = new t_sys_grid_column_setting()
                {
                    flag = "SSGrid",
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
                    orderIndex = 5,
                    operId = "",
                };
                t_sys_grid_column_setting multiname = new t_sys_grid_column_setting()
                {
                    flag = "SSGrid",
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
                    orderIndex = 5,
                    operId = "",

                };

                // The multi-unit quantity column has its own editor, edMultiQty, and the qty
                // formatter, whereas the code and name columns use the span editor.
                t_sys_grid_column_setting multiqty = new t_sys_grid_column_setting()
                {
                    flag = "SSGrid",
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
                    orderIndex = 5,
                    operId = "",

                };

                // The unit factor column is right-aligned and formatted as an amount, unlike the
                // left-aligned text columns above it.
                t_sys_grid_column_setting unitspec = new t_sys_grid_column_setting()
                {
                    flag = "SSGrid",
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
                    orderIndex = 5,
                    operId = "",
                };
                cols.Add(multInumber);
                cols.Add(multiname);
                cols.Add(multiqty);
                cols.Add(unitspec);
            }

            // Rights are looked up after the multi-unit columns have been added, so the list order
            // is base columns, then multi-unit columns, then price columns.
            List<PriceGrantType> pricelist = pricegrant.GetPriceRights(operId);
            // AllRight grants all eight price columns, and the other flags are not consulted.
            // Example: an operator with AllRight gets 8 columns, while one with only SaleRight
            // gets just sale_price and sale_amt.
            if (pricelist.Contains(PriceGrantType.AllRight))
            {
                cols.Add(colorgiprice);
                cols.Add(colorgiamt);
                cols.Add(colvalprice);
                cols.Add(colsubamt);
                cols.Add(colsaleprice);
                cols.Add(colsaleamt);
                cols.Add(colvipprice);
                cols.Add(com_price);
            }
            else
            {
                // Without AllRight, the three remaining flags are checked independently and their
                // columns add up. OrigRight alone gives 5 columns, OrigRight plus VipRight gives
                // 6, OrigRight plus SaleRight plus VipRight gives all 8, and no flag gives none.
                if (pricelist.Contains(PriceGrantType.OrigRight))//原价权限
                {
                    cols.Add(colorgiprice);
                    cols.Add(colorgiamt);
                    cols.Add(colvalprice);
                    cols.Add(colsubamt);
                    cols.Add(com_price);
                }
                if (pricelist.Contains(PriceGrantType.SaleRight))
                {
                    cols.Add(colsaleprice);
                    cols.Add(colsaleamt);
                }
                // vip_price is the only column that VipRight controls, and even when added it
                // still arrives hidden.
                if (pricelist.Contains(PriceGrantType.VipRight))
                {
                    cols.Add(colvipprice); 
                }
            }
        }
    }
}
