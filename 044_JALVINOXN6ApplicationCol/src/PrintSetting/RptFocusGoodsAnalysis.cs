/*
 * Lays out the print-grid columns for a per-branch, per-item stock analysis. Going by the titles,
 * each row moves from an opening quantity through purchase, sales, transfer and other movements to
 * a closing balance. Get returns a new list of seventeen PrintGridColumnDTO entries, with
 * orderIndex 0 to 16 in list order. There is no input and no state kept between calls.
 */
using System.Collections.Generic;
using Commons;

using JalviNo.eShop.FrameWorkLib;
using JalviNo.eShop.BusinessApp.Core;

using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings without fields, so every instance produces the same columns.
    /// </summary>
    public class RptFocusGoodsAnalysis : IPrintSettings
    {
        /// <summary>
        /// Builds fresh DTOs on each call, so changes a caller makes to the result stay local to
        /// that list. The result is never null or empty.
        /// </summary>
        public List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // Descriptive columns lead: branch, date, category name, brand name, item number, name
            // and self code. The six quantity columns follow in movement order, and supplier code,
            // supplier name and sale-way name close the row. Category and brand appear by name
            // only, with no code columns, unlike the item-level summary layout.
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> lstTmpColObj = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>()
        {
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                // Each entry sets temp_no -1, sum "0", hidden false and a centred header. item_no
                // and item_subno carry the "itemNo" formatter key, and the six quantities are
                // right-aligned with "qty" at width 80. oper_date is left-aligned with an empty
                // formatter string, not the "date" key that the date columns in the other layouts
                // use.
                temp_no=-1,  field="branch_no", title="分店编码", hidden=false,width=70, orderIndex=0, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="branch_name", title="分店名称", hidden=false,width=120, orderIndex=1, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="oper_date", title="日期", hidden=false,width=80, orderIndex=2, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="item_clsname", title="类别", hidden=false,width=80, orderIndex=3, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="item_brandname", title="品牌", hidden=false,width=80, orderIndex=4, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="item_no", title="货号", hidden=false,width=110, orderIndex=5, align="left", halign="center", formatter="itemNo", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="item_name", title="品名", hidden=false,width=130, orderIndex=6, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="item_subno", title="自编码", hidden=false,width=110, orderIndex=7, align="left", halign="center", formatter="itemNo", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="init_qty", title="期初数量", hidden=false,width=80, orderIndex=8, align="right", halign="center", formatter="qty", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="pi_qty", title="采购数量", hidden=false,width=80, orderIndex=9, align="right", halign="center", formatter="qty", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="pos_so_qty", title="销售数量", hidden=false,width=80, orderIndex=10, align="right", halign="center", formatter="qty", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="di_do_qty", title="调拨数量", hidden=false,width=80, orderIndex=11, align="right", halign="center", formatter="qty", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="oo_qty", title="其它数量", hidden=false,width=80, orderIndex=12, align="right", halign="center", formatter="qty", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="settle_qty", title="结存数量", hidden=false,width=80, orderIndex=13, align="right", halign="center", formatter="qty", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="supcust_no", title="供应商编码", hidden=false,width=120, orderIndex=14, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="sup_name", title="供应商名称", hidden=false,width=120, orderIndex=15, align="left", halign="center", formatter="", sum="0"
            }
            ,
            new JALVINO.XN6.Application.Core.PrintGridColumnDTO()
            {
                temp_no=-1,  field="sale_wayname", title="经营方式", hidden=false,width=80, orderIndex=16, align="left", halign="center", formatter="", sum="0"
            }

        };
            // Returned as built, without sorting.
            return lstTmpColObj;
        }
    }
}
