/*
 * Supplies the default grid columns for the RptPayFlowNotTrade payment-flow report: eleven
 * t_sys_grid_column_setting rows built from literals, each flagged "RptPayFlowNotTrade". Get holds
 * no state and reads no input, so every call yields the same content. The columns cover branch,
 * flow number, sale time, sale and payment amounts, payment method, sale method, cashier and a
 * remark. There are no member, customer, region or exchange-rate columns.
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
    /// Implements IColumnSettings through one Get method with no fields. It shares branch, flow_no,
    /// oper_date, the two amounts, payment method, cashier and memo with RptPayFlowCertBag. It adds
    /// sell_way, titled 销售方式 (sale method), right after pay_name; neither of the other two
    /// payment-flow layouts has this column.
    /// </summary>
    public class RptPayFlowNotTrade : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list of new objects on each call, never null or empty, so changes
        /// a caller makes to the rows stay local to that result. All eleven rows share halign
        /// "center", sortable "1", hidden "0", checkbox "0" and isPrint "1". Only field, title,
        /// width, align, formatter and orderIndex differ between rows.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs without gaps from 0 for branch_no to 10 for memo and equals list
            // position. Because the indexes are literals, a row inserted mid-list needs every
            // later index raised by one to keep the sequence unbroken.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                    new t_sys_grid_column_setting() {
                            // oper_date is centred with formatter "datetime" at width 150, and
                            // sale_amount and pay_amount are right aligned with "amount" at width
                            // 90. flow_no is 150 wide, and every other row is left aligned at 80
                            // with no formatter, giving a total width of 1040 over eleven rows.
                            // Each row repeats the flag "RptPayFlowNotTrade", which equals the
                            // class name.
                            flag= "RptPayFlowNotTrade",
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
                            flag= "RptPayFlowNotTrade",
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
                            flag= "RptPayFlowNotTrade",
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
                            flag= "RptPayFlowNotTrade",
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
                            orderIndex= 3,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowNotTrade",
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
                            orderIndex= 4,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowNotTrade",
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
                            orderIndex= 5,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowNotTrade",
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
                            orderIndex= 6,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowNotTrade",
                            field= "sell_way",
                            title= "销售方式",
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
                            orderIndex= 7,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowNotTrade",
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
                            orderIndex= 8,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowNotTrade",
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
                            orderIndex= 9,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowNotTrade",
                            field= "memo",
                            title= "备注",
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
                            orderIndex= 10,
                            editable="",
                            operId=""
                    }
            };
            // Hands back the list in construction order, which matches orderIndex order. editor,
            // styler, editable and operId remain empty strings on every row.
            return columns;
        }
    }
}
