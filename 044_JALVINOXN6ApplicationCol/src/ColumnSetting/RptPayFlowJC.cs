/*
 * Supplies the default grid columns for the RptPayFlowJC payment-flow report as sixteen
 * t_sys_grid_column_setting rows built from literals and flagged "RptPayFlowJC". Get keeps no
 * state and takes no input, so its result has the same content on every call, in any order.
 * Columns run from region and branch through the document number (sheet_no), sale time, sale and
 * payment amounts, payment method and exchange rate. They continue with the customer's code, name
 * and phone, then the cashier, and close with a memo. The amount, rate and datetime formatters
 * mark the numeric and time columns, and the rest are left-aligned text.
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
    /// Implements IColumnSettings with a single Get method and no fields. Unlike RptPayFlowCertBag,
    /// which shows member columns and ends with region, this layout opens with region number and
    /// name (区域编号, 区域名称). It then gives branch code and name, and shows customer code, name and
    /// contact phone (客户编码, 客户名称, 联系电话) where that class shows member data. It ends with a remark
    /// column, memo titled 备注, at width 150.
    /// </summary>
    public class RptPayFlowJC : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list of new objects on every call, so edits a caller makes to the
        /// returned rows do not carry into the next call. Nothing outside the method is read, and
        /// the list is never null or empty. Every row shares halign "center", sortable "1", hidden
        /// "0", checkbox "0" and isPrint "1", so all sixteen columns start visible, sortable and
        /// printable with checkbox "0". Only field, title, width, align, formatter and orderIndex
        /// vary between rows.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex here is consecutive from 0 to 15 and equals each row's list position. The
            // first row, branch_clsno, is index 0, sheet_no at position 4 is index 4, and memo,
            // the sixteenth row, is 15. The indexes are literal values rather than taken from
            // position, so a column inserted mid-list only keeps that match if every later row's
            // orderIndex is raised by one as well.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                    new t_sys_grid_column_setting() {
                            // Layout follows the kind of column. oper_date is centred with
                            // formatter "datetime", sale_amount and pay_amount are right aligned
                            // with "amount", and coin_rate is right aligned with "rate". All other
                            // rows are left aligned with no formatter. Widths are 150 for
                            // sheet_no, oper_date and memo, 120 for tel_no, 100 for customer code
                            // and name, 90 for the two amounts and 80 for the rest. That gives a
                            // total of 1590 across the sixteen rows. Each row repeats the flag
                            // "RptPayFlowJC", which equals the class name.
                            flag= "RptPayFlowJC",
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
                            orderIndex= 0,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowJC",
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
                            orderIndex= 1,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowJC",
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
                            orderIndex= 2,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowJC",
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
                            orderIndex= 3,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowJC",
                            field= "sheet_no",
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
                            orderIndex= 4,
                            editable="",
                            operId=""
                    },new t_sys_grid_column_setting() {
                            flag= "RptPayFlowJC",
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
                            flag= "RptPayFlowJC",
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
                            flag= "RptPayFlowJC",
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
                            flag= "RptPayFlowJC",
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
                            flag= "RptPayFlowJC",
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
                            flag= "RptPayFlowJC",
                            field= "cust_no",
                            title= "客户编码",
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
                            flag= "RptPayFlowJC",
                            field= "cust_name",
                            title= "客户名称",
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
                            flag= "RptPayFlowJC",
                            field= "tel_no",
                            title= "联系电话",
                            width= 120,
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
                            flag= "RptPayFlowJC",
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
                            flag= "RptPayFlowJC",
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
                            flag= "RptPayFlowJC",
                            field= "memo",
                            title= "备注",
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
                            orderIndex= 15,
                            editable="",
                            operId=""
                    }
            };
            // The list goes back in construction order, which here is also orderIndex order. No
            // sorting or filtering is applied, and editor, styler, editable and operId stay empty
            // strings on every row.
            return columns;
        }
    }
}
