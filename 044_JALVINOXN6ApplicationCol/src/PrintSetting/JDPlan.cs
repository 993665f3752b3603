/*
 * Lays out fourteen grid columns for a plan list that follows each plan through creation, approval
 * and termination. The columns cover identification and summary, approval and stop flags, member
 * level, and who performed each step and when. Get assembles new PrintGridColumnDTO objects on
 * every call and returns them through IPrintSettings. Nothing is stored between calls, and the
 * list order is mirrored by orderIndex values 0 to 13.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Carries no fields. Instances are interchangeable, and the layout is fixed by the literals in
    /// Get.
    /// </summary>
    public class JDPlan : IPrintSettings
    {
        /// <summary>
        /// Reads no input and cannot vary between calls. Any change a caller makes to widths or
        /// visibility lives only in the copy that call returned.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            var list = new List<PrintGridColumnDTO>
                {
                           new PrintGridColumnDTO()
                            {
                                 // orderIndex rises by one per entry, from 0 here to 13 on
                                 // stop_date, matching list position. Inserting a column means
                                 // renumbering every later entry to keep the two in step. Only
                                 // vip_type is hidden, so members are shown by vip_type_name
                                 // beside it, while oper_man stays visible next to oper_man_name.
                                 // Widths add up to 1520, or 1400 for the visible columns once
                                 // vip_type's 120 is left out.
                                 temp_no=-1,
                                  field="plan_no",
                                  title="方案编号",
                                  hidden= false,
                                  width= 140,
                                  orderIndex=0,
                                  align="left",
                                  halign="center",
                                  formatter="sheetNo",
                                  sum = "0",
                             },
                            new PrintGridColumnDTO()
                            {
                                 temp_no=-1,
                                  field="plan_name",
                                  title="方案名称",
                                  hidden=false,
                                  width=150,
                                  orderIndex= 1,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum = "0",
                             },
                            new PrintGridColumnDTO()
                            {
                                 temp_no=-1,
                                  field="plan_memo",
                                  title="方案摘要",
                                  hidden=false,
                                  width=150 ,
                                  orderIndex=2,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum = "0",
                             },
                             new PrintGridColumnDTO()
                             {
                                 temp_no=-1,
                                  field="is_approve",
                                  title="审核状态",
                                  hidden=false,
                                  width=80,
                                  orderIndex=3,
                                  align="center",
                                  halign="center",
                                  formatter="approveFlag",
                                  sum = "0",
                              },
                             new PrintGridColumnDTO()
                             {
                                 temp_no=-1,
                                  field="is_stop",
                                  title="终止状态",
                                  hidden= false,
                                  width=80,
                                  orderIndex=4,
                                  align="center",
                                  halign="center",
                                  formatter="stopFlag",
                                  sum = "0",
                              },
                             new PrintGridColumnDTO()
                             {
                                 temp_no=-1,
                                  field="vip_type",
                                  title="会员等级编码",
                                  hidden= true,
                                  width=120,
                                  orderIndex=5,
                                  align="center",
                                  halign="center",
                                  formatter="",
                                  sum = "0",
                              },
                              new PrintGridColumnDTO()
                              {
                                 temp_no=-1,
                                  field="vip_type_name",
                                  title="会员等级",
                                  hidden=false,
                                  width=120,
                                  orderIndex=6,
                                  align="center",
                                  halign="center",
                                  formatter="",
                                  sum = "0",
                              },
                               new PrintGridColumnDTO()
                               {
                                 temp_no=-1,
                                  field="oper_man",
                                  title="操作员编码",
                                  hidden=false,
                                  width=80,
                                  orderIndex=7,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum = "0",
                              },
                               new PrintGridColumnDTO()
                               {
                                 temp_no=-1,
                                  field="oper_man_name",
                                  title="操作员名称",
                                  hidden=false,
                                  width=80,
                                  orderIndex=8,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum = "0",
                              },
                              new PrintGridColumnDTO()
                              {
                                 temp_no=-1,
                                  field="oper_date",
                                  title="操作日期",
                                  hidden=false,
                                  width=120,
                                  orderIndex=9,
                                  align="left",
                                  halign="center",
                                  formatter="date",
                                  sum = "0",
                              },
                              new PrintGridColumnDTO()
                              {
                                 temp_no=-1,
                                  field="confirm_man",
                                  title="审核人",
                                  hidden=false,
                                  width=80,
                                  orderIndex=10,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum = "0",
                              },
                              new PrintGridColumnDTO()
                              {
                                 temp_no=-1,
                                  field="confirm_date",
                                  title="审核日期",
                                  hidden=false,
                                  width=120,
                                  orderIndex=11,
                                  align="left",
                                  halign="center",
                                  formatter="date",
                                  sum = "0",
                              },
                              new PrintGridColumnDTO()
                              {
                                 temp_no=-1,
                                  field="stop_man",
                                  title="终止人",
                                  hidden=false,
                                  width=80,
                                  orderIndex=12,
                                  align="left",
                                  halign="center",
                                  formatter="",
                                  sum = "0",
                              },
                              new PrintGridColumnDTO()
                              {
                                 temp_no=-1,
                                  field="stop_date",
                                  title="终止日期",
                                  hidden=false,
                                  width=120,
                                  orderIndex=13,
                                  align="left",
                                  halign="center",
                                  formatter="date",
                                  sum = "0",
                              },
                           
                };


            // Returns the list built above. The class keeps no reference to it, so a caller may
            // sort or filter it without affecting later calls.
            return list;
        }
    }
    
}
