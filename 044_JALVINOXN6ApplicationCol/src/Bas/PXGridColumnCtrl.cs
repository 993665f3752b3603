/*
 * Builds the column set for the price-adjustment grid (flag "PXGrid") from the operator's price
 * rights and from system settings, appending every column to the caller's list in place.
 * SysSettingService supplies the number of member and wholesale price levels, whether difference
 * columns are shown, and the trade version. OperGrantService supplies the rights that decide which
 * price kinds appear. Each price kind gets a block that adds a read-only "old_" column, then its
 * editable current partner; numbered levels and difference columns are added only when settings
 * allow. Two hidden lyrate columns always close the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using JALVINO.XN6.Domain;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Contract;
using JALVINO.XN6.Infrastructure;
using JALVINO.XN6.Service.CloudVip;

namespace JALVINO.XN6.Application.Col.Bas
{
    /// <summary>
    /// 调价单的表格列处理器
    /// </summary>
    public class PXGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// 根据操作员权限过滤表格
        /// </summary>
        /// <param name="operId"></param>
        /// <param name="cols"></param>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // One settings service instance handles all four lookups in this method:
            // vip_price_num, ws_price_num, show_difference and TradeVersions. All of them are read
            // again on each call.
            SysSettingService sysService = new SysSettingService();

            //会员价个数 默认5
            int vipPriceNum = Convert.ToInt32(sysService.GetSystemValByVarId("vip_price_num", "5", true));//会员价个数
            // Both counts go through Convert.ToInt32, so a stored value that is not an integer
            // string throws FormatException. Because this happens before the first Add, no columns
            // at all are added in that case. vipPriceNum, with "5" as fallback, controls member
            // levels 2 to 5. basePriceNum, with "8" as fallback, controls wholesale levels 1 to 8.
            // Values above those ranges add nothing more.
            int basePriceNum = Convert.ToInt32(sysService.GetSystemValByVarId("ws_price_num", "8", true));//批发价个数

            // Every price block below tests All first, so an operator holding All sees every price
            // kind, whatever else the rights list holds.
            OperGrantService operGrantService = new OperGrantService();
            // pgtList is only used for membership tests. If it is empty, all price blocks are
            // skipped and cols receives at most the stock quantity column plus the two lyrate
            // columns.
            List<PriceGrantType> pgtList = operGrantService.GetPriceRights(operId);

            // Only the exact string "1" turns difference display on; any other value, including
            // the "0" fallback, leaves it off. The flag is tested three times: for the stock
            // quantity column and inside the purchase price and sale price blocks.
            Boolean isShowCMDiff = sysService.GetSystemValByVarId("show_difference", "0", true) == "1";//是否显示差异

            // The stock quantity column does not depend on any price right, so every operator gets
            // it once show_difference is "1". It uses the "qty" formatter and left alignment,
            // unlike the right-aligned price columns.
            if (isShowCMDiff)//如果显示差异,需要添加库存数量
            {
                // Every column in this method except the two lyrate ones has orderIndex 2, so
                // orderIndex does not set them apart. Their relative position in cols comes only
                // from the order of these Add calls, so moving a block moves its columns.
                cols.Add(new t_sys_grid_column_setting()
                {
                    flag = "PXGrid",
                    field = "stock_qty",
                    title = "库存数量",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    operId = ""
                });
            }

            //毛利率 进价 (合并成一个权限) 
            if (pgtList.Contains(PriceGrantType.All) || pgtList.Contains(PriceGrantType.OldPrice))
            {
                // OldPrice (or All) gates four columns together: original margin, current margin,
                // original purchase price and current purchase price. An operator therefore sees
                // the margin columns exactly when the purchase price columns are shown. Both
                // margin columns have sortable "0", while the price columns have "1".
                cols.Add(new t_sys_grid_column_setting()
                {
                    flag = "PXGrid",
                    field = "old_avg_rate",//得到毛利率
                    title = "原毛利率",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "old_rate",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    operId = ""
                });

                // The current margin uses editor "span" and sets no editable value, unlike the
                // current price columns, which set editable "1" with "editorAmount". Its formatter
                // is "rate", while the original margin above uses "old_rate".
                cols.Add(new t_sys_grid_column_setting()
                {
                    flag = "PXGrid",
                    field = "avg_rate",//得到毛利率
                    title = "现毛利率",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "rate",
                    editor = "span",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    operId = ""
                });

                // From here on, every price kind follows the same pattern. The "old_" column has
                // an empty editor and no editable value. Its current partner, added right after
                // it, has editable "1" and editor "editorAmount". A new price kind should keep
                // both halves in that order so the original value sits directly ahead of the
                // editable one.
                cols.Add(new t_sys_grid_column_setting()
                {
                    flag = "PXGrid",
                    field = "old_price",//得到原进价
                    title = "原进价",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    editor = "",
                    sortable = "1",//由原先的文本改为数字
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    operId = ""
                });
                // This is the editable current purchase price, field "price". It is the only
                // purchase column an operator can change in this grid; its original counterpart
                // old_price is display-only.
                cols.Add(new t_sys_grid_column_setting()
                {
                    flag = "PXGrid",
                    field = "price",//现价
                    title = "现进价",
                    editable = "1",  //该列可编辑
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    editor = "editorAmount",
                    sortable = "1",//由原先的文本改为数字
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    operId = ""
                });

                // Purchase difference columns need both show_difference "1" and OldPrice or All.
                // If the setting is on but the right is missing, the only trace of difference mode
                // is the stock_qty column added earlier.
                if (isShowCMDiff)//是否显示差异
                {
                    // price_difference and price_amount_diff both use the "amount" formatter, have
                    // empty editors and sortable "0", so they are display-only and not sortable.
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "price_difference",
                        title = "进价差值",
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "amount",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });//进价差异


                    // Added after price_difference; because both share orderIndex 2, this Add
                    // order is what keeps the amount difference next to the value difference.
                    cols.Add(new t_sys_grid_column_setting()
                   {
                       flag = "PXGrid",
                       field = "price_amount_diff",
                       title = "进价差额",
                       width = 80,
                       align = "right",
                       halign = "center",
                       formatter = "amount",
                       editor = "",
                       sortable = "0",
                       hidden = "0",
                       checkbox = "",
                       isPrint = "1",
                       styler = "",
                       orderIndex = 2,
                       operId = ""
                   });//进价差额
                }
            }


            // SalePrice (or All) gates the original and current retail price here. The same right
            // is tested again further down for the minimum sale price pair, so those columns land
            // after the scheme price columns rather than beside these.
            if (pgtList.Contains(PriceGrantType.All) || pgtList.Contains(PriceGrantType.SalePrice))
            {
                // old_sale_price is read-only and comes directly before sale_price, following the
                // pattern of the purchase columns.
                cols.Add(new t_sys_grid_column_setting()
                {
                    flag = "PXGrid",
                    field = "old_sale_price",//得到售价
                    title = "原售价",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    editor = "",
                    sortable = "1",//由原先的文本改为数字
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    operId = ""
                });
                // The editable current retail price. An operator with SalePrice but not OldPrice
                // can edit this column without seeing any purchase or margin column.
                cols.Add(new t_sys_grid_column_setting()
                {
                    flag = "PXGrid",
                    field = "sale_price",
                    title = "现售价",
                    editable = "1",  //该列可编辑
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    editor = "editorAmount",
                    sortable = "1",//由原先的文本改为数字
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    operId = ""
                });

                // Mirrors the purchase difference block: both sale difference columns need
                // show_difference "1" together with SalePrice or All.
                if (isShowCMDiff)//是否显示差异
                {
                    // Same display-only shape as price_difference: "amount" formatter, empty
                    // editor, sortable "0".
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "sale_price_difference",
                        title = "售价差值",
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "amount",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });//售价差值

                    // Added last in the sale block; with show_difference "1" and SalePrice, the
                    // block yields four columns: old_sale_price, sale_price, sale_price_difference
                    // and sale_price_amount_diff.
                    cols.Add(new t_sys_grid_column_setting()
                   {
                       flag = "PXGrid",
                       field = "sale_price_amount_diff",
                       title = "售价差额",
                       width = 80,
                       align = "right",
                       halign = "center",
                       formatter = "amount",
                       editor = "",
                       sortable = "0",
                       hidden = "0",
                       checkbox = "",
                       isPrint = "1",
                       styler = "",
                       orderIndex = 2,
                       operId = ""
                   });//售价差额
                }
            }

            // The unnumbered vip_price pair is always added under this right; numbered levels 2 to
            // 5 follow according to vipPriceNum. Example: vipPriceNum 3 gives vip_price,
            // vip_price2 and vip_price3, each with its old_ partner, six columns in all. A value
            // of 0 or 1 still gives the first pair, and 9 gives the same ten columns as 5.
            if (pgtList.Contains(PriceGrantType.All) || pgtList.Contains(PriceGrantType.VipPrice))
            {
                // Original first-level member price, read-only, ahead of its editable partner.
                cols.Add(new t_sys_grid_column_setting()
                {
                    flag = "PXGrid",
                    field = "old_vip_price",//得到会员价
                    title = "原会员价",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    editor = "",
                    sortable = "1",//由原先的文本改为数字
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    operId = ""
                });
                // Editable first-level member price. Its field carries no digit, so the numbered
                // levels start at 2.
                cols.Add(new t_sys_grid_column_setting()
                {
                    flag = "PXGrid",
                    field = "vip_price",
                    title = "现会员价",//一级会员价
                    editable = "1",  //该列可编辑
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    editor = "editorAmount",
                    sortable = "1",//由原先的文本改为数字
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    operId = ""
                });

                // Each level test is separate and uses >=, so the levels added always run 2
                // through N with no gaps. With vipPriceNum 2, this pair brings the member block to
                // four columns.
                if (vipPriceNum >= 2)
                {
                    // old_vip_price2 goes in before vip_price2, keeping each original column
                    // directly ahead of its partner.
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "old_vip_price2",//得到会员价
                        title = "原会员价2",
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "vip_price2",
                        title = "现会员价2",//二级会员价
                        editable = "1",  //该列可编辑
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "editorAmount",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                }

                // With vipPriceNum 3, this pair brings the member block to six columns.
                if (vipPriceNum >= 3)
                {
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "old_vip_price3",//得到会员价
                        title = "原会员价3",
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                    // Editable third-level member price; reached only when vipPriceNum is at least
                    // 3.
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "vip_price3",
                        title = "现会员价3",//三级会员价
                        editable = "1",  //该列可编辑
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "editorAmount",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                }

                //添加会员价4和5
                if (vipPriceNum >= 4)
                {
                    // With vipPriceNum 4, this pair brings the member block to eight columns.
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "old_vip_price4",//得到会员价
                        title = "原会员价4",
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "vip_price4",
                        title = "现会员价4",//4级会员价
                        editable = "1",  //该列可编辑
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "editorAmount",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                }

                // Level 5 is the highest member level handled; with vipPriceNum 5 or more, the
                // member block has ten columns.
                if (vipPriceNum >= 5)
                {
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "old_vip_price5",//得到会员价
                        title = "原会员价5",
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                    // Last member column. No vip_price6 or higher is ever added, whatever
                    // vipPriceNum holds.
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "vip_price5",
                        title = "现会员价5",//5级会员价
                        editable = "1",  //该列可编辑
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "editorAmount",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                }
            }//会员价

            // Wholesale numbering differs from member numbering. The unnumbered base_price pair
            // comes first, and numbered fields start at 1, so basePriceNum N adds base_price1
            // through base_priceN on top. Example: basePriceNum 3 gives base_price plus levels 1
            // to 3, each with its old_ partner, eight columns. The "8" fallback gives eighteen,
            // and 0 or a negative value gives only the unnumbered pair.
            if (pgtList.Contains(PriceGrantType.All) || pgtList.Contains(PriceGrantType.BasePrice))
            {
                // Read-only original for the unnumbered wholesale price, added whenever the
                // BasePrice or All right is present.
                cols.Add(new t_sys_grid_column_setting()
                {
                    flag = "PXGrid",
                    field = "old_base_price",
                    title = "原批发价",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    editor = "",
                    sortable = "1",//由原先的文本改为数字
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    operId = ""
                });
                // Editable unnumbered wholesale price. It is added regardless of basePriceNum.
                cols.Add(new t_sys_grid_column_setting()
                {
                    flag = "PXGrid",
                    field = "base_price",
                    title = "现批发价",
                    editable = "1",  //该列可编辑
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    editor = "editorAmount",
                    sortable = "1",//由原先的文本改为数字
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    operId = ""
                });

                // Unlike the member levels, this test starts at 1, so basePriceNum 1 already adds
                // a numbered column; the block then holds four columns.
                if (basePriceNum >= 1)
                {
                    // old_base_price1 goes in before base_price1, following the
                    // original-then-current order.
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "old_base_price1",
                        title = "原批发价1",
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                    // Editable first numbered wholesale price.
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "base_price1",
                        title = "现批发价1",
                        editable = "1",  //该列可编辑
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "editorAmount",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                }

                // With basePriceNum 2, this pair brings the wholesale block to six columns.
                if (basePriceNum >= 2)
                {
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "old_base_price2",
                        title = "原批发价2",
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "base_price2",
                        title = "现批发价2",
                        editable = "1",  //该列可编辑
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "editorAmount",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                }

                // With basePriceNum 3, this pair brings the wholesale block to eight columns.
                if (basePriceNum >= 3)
                {
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "old_base_price3",
                        title = "原批发价3",
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "base_price3",
                        title = "现批发价3",
                        editable = "1",  //该列可编辑
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "editorAmount",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                }

                // With basePriceNum 4, this pair brings the wholesale block to ten columns.
                if (basePriceNum >= 4)
                {
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "old_base_price4",
                        title = "原批发价4",
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "base_price4",
                        title = "现批发价4",
                        editable = "1",  //该列可编辑
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "editorAmount",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                }//批发价4

                // With basePriceNum 5, this pair brings the wholesale block to twelve columns.
                if (basePriceNum >= 5)
                {
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "old_base_price5",
                        title = "原批发价5",
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "base_price5",
                        title = "现批发价5",
                        editable = "1",  //该列可编辑
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "editorAmount",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                }//批发价5

                // With basePriceNum 6, this pair brings the wholesale block to fourteen columns.
                if (basePriceNum >= 6)
                {
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "old_base_price6",
                        title = "原批发价6",
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "base_price6",
                        title = "现批发价6",
                        editable = "1",  //该列可编辑
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "editorAmount",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                }//批发价6

                // With basePriceNum 7, this pair brings the wholesale block to sixteen columns.
                if (basePriceNum >= 7)
                {
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "old_base_price7",
                        title = "原批发价7",
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "base_price7",
                        title = "现批发价7",
                        editable = "1",  //该列可编辑
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "editorAmount",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                }//批发价7

                // Level 8 is the highest wholesale level handled. With basePriceNum 8 or more, the
                // block reaches eighteen columns and adds nothing beyond base_price8.
                if (basePriceNum >= 8)
                {
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "old_base_price8",
                        title = "原批发价8",
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                    // Last wholesale column; larger ws_price_num values add no further fields.
                    cols.Add(new t_sys_grid_column_setting()
                    {
                        flag = "PXGrid",
                        field = "base_price8",
                        title = "现批发价8",
                        editable = "1",  //该列可编辑
                        width = 80,
                        align = "right",
                        halign = "center",
                        formatter = "price",
                        editor = "editorAmount",
                        sortable = "1",//由原先的文本改为数字
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        operId = ""
                    });
                }//批发价8

            }//批发价

            // SchemePrice (or All) gates a single original/current pair with no numbered levels
            // and no difference columns, even when show_difference is "1".
            if (pgtList.Contains(PriceGrantType.All) || pgtList.Contains(PriceGrantType.SchemePrice))
            {
                // Read-only original scheme price.
                cols.Add(new t_sys_grid_column_setting()
                {
                    flag = "PXGrid",
                    field = "old_scheme_price",
                    title = "原配送价",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    editor = "",
                    sortable = "1",//由原先的文本改为数字
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    operId = ""
                });
                // Editable current scheme price, added directly after its original.
                cols.Add(new t_sys_grid_column_setting()
                {
                    flag = "PXGrid",
                    field = "scheme_price",
                    title = "现配送价",
                    editable = "1",  //该列可编辑
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    editor = "editorAmount",
                    sortable = "1",//由原先的文本改为数字
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    operId = ""
                });
            }

            // Second SalePrice test. An operator holding only SalePrice gets old_sale_price and
            // sale_price from the earlier block, then old_sale_min_price and sale_min_price here.
            // The scheme price columns, if present, sit between the two pairs in cols.
            if (pgtList.Contains(PriceGrantType.All) || pgtList.Contains(PriceGrantType.SalePrice))
            {
                // Read-only original minimum sale price.
                cols.Add(new t_sys_grid_column_setting()
                {
                    flag = "PXGrid",
                    field = "old_sale_min_price",
                    title = "原最低售价",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    editor = "",
                    sortable = "1",//由原先的文本改为数字
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    operId = ""
                });
                // Editable current minimum sale price; it follows the same editor and sortable
                // values as the other current price columns.
                cols.Add(new t_sys_grid_column_setting()
                {
                    flag = "PXGrid",
                    field = "sale_min_price",
                    title = "现最低售价",
                    editable = "1",  //该列可编辑
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    editor = "editorAmount",
                    sortable = "1",//由原先的文本改为数字
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    operId = ""
                });
            }

            // Only the exact value "B" enables the counter price pair, which the inline comment
            // marks as the counter-store version. Any other stored value, including the "0"
            // fallback, skips it.
            string tradeVersions = sysService.GetSystemValByVarId("TradeVersions", "0", true);//版本类型设置，如果为B则为专柜版本
            // This test ignores price rights, so in that version every operator gets the editable
            // counter_price column, even one whose rights list is empty.
            if (tradeVersions.Equals("B"))//对专柜版本
            {
                // Read-only original counter price, following the original-then-current order.
                cols.Add(new t_sys_grid_column_setting()
                {
                    flag = "PXGrid",
                    field = "old_counter_price",//原专柜价
                    title = "原专柜价",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    editor = "",
                    sortable = "1",//由原先的文本改为数字
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    operId = ""
                });//原专柜价

                // Editable current counter price.
                cols.Add(new t_sys_grid_column_setting()
                {
                    flag = "PXGrid",
                    field = "counter_price",//现专柜价
                    title = "现专柜价",
                    editable = "1",  //该列可编辑
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    editor = "editorAmount",
                    sortable = "1",//由原先的文本改为数字
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    operId = ""
                });//现专柜价
            }

            //联营扣率默认隐藏
            cols.Add(new t_sys_grid_column_setting()
            {
                flag = "PXGrid",
                field = "old_lyrate",
                title = "原联营扣率",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edNumberFormatSpan",
                sortable = "1",//由原先的文本改为数字
                hidden = "1",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 98,
                operId = ""
            });

            // The lyrate pair is appended for every operator and every setting. Both columns have
            // hidden "1", and their orderIndex values, 98 and 99, are the only ones in this method
            // other than 2. The current column uses editor "edRateNumber" instead of
            // "editorAmount". The original has editor "edNumberFormatSpan" but no editable value.
            cols.Add(new t_sys_grid_column_setting()
            {
                flag = "PXGrid",
                field = "lyrate",
                title = "现联营扣率",
                editable = "1",  //该列可编辑
                width = 80,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edRateNumber",
                sortable = "1",//由原先的文本改为数字
                hidden = "1",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 99,
                operId = ""
            });

        }

    }
}
