/*
 * Builds the default print-grid layout for a reserved milk report: thirteen columns describing a
 * member, a reserved item with its price and total, the total, used and remaining quantities, and
 * a start date, end date and state. Get reads no state and returns a freshly built list each call.
 * Field names here are PascalCase (VipCardNo, ItemQuantity), while the other layouts use
 * snake_case, so any row data bound to this grid must expose these exact names.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through Get alone.
    /// </summary>
    public class RptReserveMilk : IPrintSettings
    {
        /// <summary>
        /// The list starts with three member columns, VipCardId, VipCardNo and VipName, followed by
        /// the item and plan columns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // All entries share temp_no -1, hidden false, halign center and sum "0". The numeric
            // columns from UnitPrice to LeftQuantity are right-aligned but have an empty
            // formatter. Only BeginDate and EndDate name a formatter, and both use date. PlanState
            // is center-aligned, unlike any other column in these layouts, which are left- or
            // right-aligned.
            var list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {temp_no=-1,field="VipCardId",title="会员ID",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="VipCardNo",title="会员卡号",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="VipName",title="会员名称",hidden=false,width=120,orderIndex=2,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="ItemNo",title="货号",hidden=false,width=110,orderIndex=0,align="left",halign="center",formatter="",sum = "0"},
                    new PrintGridColumnDTO() {temp_no=-1,field="ItemName",title="品名",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO() {temp_no=-1,field="UnitPrice",title="单价",hidden=false,width=80,orderIndex=2,align="right",halign="center",formatter="",sum = "0"},
                   new PrintGridColumnDTO() {temp_no=-1,field="TotalPrice",title="金额",hidden=false,width=80,orderIndex=3,align="right",halign="center",formatter="",sum = "0"},
                    new PrintGridColumnDTO() {temp_no=-1,field="ItemQuantity",title="总数量",hidden=false,width=80,orderIndex=4,align="right",halign="center",formatter="",sum = "0"},
                    new PrintGridColumnDTO() {temp_no=-1,field="UsedQuantity",title="已送数量",hidden=false,width=80,orderIndex=5,align="right",halign="center",formatter="",sum = "0"},
                    new PrintGridColumnDTO() {temp_no=-1,field="LeftQuantity",title="剩余数量",hidden=false,width=80,orderIndex=6,align="right",halign="center",formatter="",sum = "0"},
                    new PrintGridColumnDTO() {temp_no=-1,field="BeginDate",title="开始日期",hidden=false,width=120,orderIndex=7,align="left",halign="center",formatter="date",sum = "0"},
                    new PrintGridColumnDTO() {temp_no=-1,field="EndDate",title="结束日期",hidden=false,width=120,orderIndex=8,align="left",halign="center",formatter="date",sum = "0"
                    },
                    new PrintGridColumnDTO() {temp_no=-1,field="PlanState",title="状态",hidden=false,width=75,orderIndex=9,align="center",halign="center",formatter="",sum = "0"
                    },
            };
            // Each call returns a separate list, so callers can reorder or hide columns freely.
            return list;
        }
    }
}
