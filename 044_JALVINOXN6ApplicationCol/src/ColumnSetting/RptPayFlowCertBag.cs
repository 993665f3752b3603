/*
 * Supplies the default grid columns for the RptPayFlowCertBag payment-flow report: sixteen
 * t_sys_grid_column_setting rows built from literals, each flagged "RptPayFlowCertBag". Get is the
 * only entry point and keeps no state, so the result has the same content on every call and needs
 * no setup beforehand. The columns cover the branch, the flow number and its type, the sale time,
 * and the sale and payment amounts. They also include the payment method, exchange rate, member
 * identity, cashier and region. Money columns use the "amount" formatter, the exchange rate uses
 * "rate" and the sale time "datetime". The rest are plain left-aligned text.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.BLL;
using JALVINO.XN6.DataAccess;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Service;
using JALVINO.XN6.Service.CloudVip;
using Newtonsoft.Json;
using JALVINO.XN6.ADOHelper;
using JalviNo.eShop.BusinessApp.Core;
using JalviNo.eShop.BusinessApp.Core.Entity;
using JALVINO.XN6.Service.Device;
using JALVINO.XN6.Domain;
using JALVINO.XN6.BLL.Services;
using JALVINO.XN6.Application.Col.Register;
using JALVINO.XN6.Service.CloudVip.Dto;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with one stateless Get method and no fields. Compared with
    /// RptPayFlowJC, which shares most payment columns, this layout puts branch code and name first
    /// and region number and name last. It reads the document number from flow_no rather than
    /// sheet_no. Where that class shows customer code, name and phone, this one shows member ID,
    /// card number and member name. Its memo column is titled as a type (类型) and sits right after
    /// the document number, while RptPayFlowJC titles memo as a remark (备注) and places it last.
    /// </summary>
    public class RptPayFlowCertBag : IColumnSettings
    {
        /// <summary>
        /// Builds and returns a fresh list of new objects on each call, so a caller may change
        /// width, hidden or orderIndex on the result without affecting later calls. No argument,
        /// database or operator context is consulted, and the list is never null or empty. All
        /// sixteen rows share halign "center", sortable "1", hidden "0", checkbox "0" and isPrint
        /// "1". Every column therefore starts visible, sortable and printable, with checkbox set to
        /// "0". Rows differ only in field, title, width, align, formatter and orderIndex.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex rises along the list but skips 4. The first four rows (branch_no,
            // branch_name, flow_no, memo) take 0 to 3, and oper_date resumes at 5, so sixteen rows
            // cover 0 to 16. From oper_date on, list position and orderIndex differ by one. For
            // example, pay_name is at position 7 with orderIndex 8, and branch_clsname is at
            // position 15 with orderIndex 16. Sorting by orderIndex therefore keeps the list order
            // unchanged.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                    new t_sys_grid_column_setting() {
                            // Alignment follows content. oper_date is centred with formatter
                            // "datetime" at width 150. sale_amount and pay_amount are right
                            // aligned with "amount" at width 90, and coin_rate is right aligned
                            // with "rate" at width 80. All other rows are left aligned with an
                            // empty formatter. flow_no is 150 wide, member ID and card number are
                            // 100 each, and the remaining columns are 80, so the sixteen widths
                            // add up to 1480. Each row repeats the flag "RptPayFlowCertBag", which
                            // equals the class name.
                            flag= "RptPayFlowCertBag",
                            field= "branch_no",
                            title= "分店编码",
                            width= 80,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 0,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowCertBag",
                            field= "branch_name",
                            title= "分店名称",
                            width= 80,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 1,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowCertBag",
                            field= "flow_no",
                            title= "单号",
                            width= 150,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 2,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowCertBag",
                            field= "memo",
                            title= "类型",
                            width= 80,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 3,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowCertBag",
                            field= "oper_date",
                            title= "销售时间",
                            width= 150,
                            align= "center",
                            halign= "center",
                            formatter= "datetime",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 5,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowCertBag",
                            field= "sale_amount",
                            title= "销售金额",
                            width= 90,
                            align= "right",
                            halign= "center",
                            formatter= "amount",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 6,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowCertBag",
                            field= "pay_amount",
                            title= "付款金额",
                            width= 90,
                            align= "right",
                            halign= "center",
                            formatter= "amount",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 7,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowCertBag",
                            field= "pay_name",
                            title= "付款方式",
                            width= 80,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 8,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowCertBag",
                            field= "coin_rate",
                            title= "汇率",
                            width= 80,
                            align= "right",
                            halign= "center",
                            formatter= "rate",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 9,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowCertBag",
                            field= "card_id",
                            title= "会员ID",
                            width= 100,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 10,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowCertBag",
                            field= "card_no",
                            title= "会员卡号",
                            width= 100,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 11,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowCertBag",
                            field= "vip_name",
                            title= "会员名称",
                            width= 80,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 12,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowCertBag",
                            field= "oper_id",
                            title= "收银员编号",
                            width= 80,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 13,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowCertBag",
                            field= "oper_name",
                            title= "收银员名称",
                            width= 80,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 14,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowCertBag",
                            field= "branch_clsno",
                            title= "区域编号",
                            width= 80,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 15,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowCertBag",
                            field= "branch_clsname",
                            title= "区域名称",
                            width= 80,
                            align= "left",
                            halign= "center",
                            formatter= "",
                            editor= "",
                            sortable= "1",
                            hidden= "0",
                            checkbox= "0",
                            isPrint="1",
                            styler= "",
                            orderIndex= 16,
                            editable="",
                            operId=""
                    }
            };
            // Returns the list in construction order with no sorting or filtering applied here.
            // editor, styler, editable and operId are left as empty strings on every row.
            return columns;
        }
    }
}
