/*
 * Supplies the fixed print-column layout for the RechargeExcepQuery grid: one Get method builds
 * and returns seven column descriptors, and no state is kept between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 通用打印接口
    /// </summary>
    public class RechargeExcepQuery: IPrintSettings
    {
        /// <summary>
        /// Builds a fresh list on every call, so a caller may reorder, hide or edit the returned
        /// columns without affecting the next call. Nothing is cached or read from outside.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {

            // orderIndex here runs from 1 to 7 rather than from 0. sum is never set, so it keeps
            // whatever default PrintGridColumnDTO gives. Widths total 130+80+100+80+130+80+130 =
            // 730.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO() {temp_no = -1,width=130,orderIndex=1,field = "oper_date",title = "操作日期",align="left",halign="center",formatter="datetime",hidden=false},
                    new PrintGridColumnDTO() {temp_no = -1,width=80,orderIndex=2,field = "oper_id",title = "操作人员",align="left",halign="center",formatter="",hidden=false},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=3,field = "trans_no",title = "业务描述",align="left",halign="center",formatter="",hidden=false},
                    new PrintGridColumnDTO() {temp_no = -1,width=80,orderIndex=4,field = "branch_no",title = "分店编号",align="left",halign="center",formatter="",hidden=false},
                    new PrintGridColumnDTO() {temp_no = -1,width=130,orderIndex=5,field = "memo",title = "备注",align="left",halign="center",formatter="",hidden=false},
                    new PrintGridColumnDTO() {temp_no = -1,width=80,orderIndex=6,field = "modify_type",title = "状态",align="left",halign="center",formatter="",hidden=false},
                    new PrintGridColumnDTO() {temp_no = -1,width=130,orderIndex=7,field = "modify_values",title = "订单号",align="left",halign="center",formatter="",hidden=false},


                };



            return columns;
        }
    }
}
