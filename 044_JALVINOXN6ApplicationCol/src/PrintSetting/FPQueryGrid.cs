/*
 * Builds a fixed column layout for a sheet grid as seven PrintGridColumnDTO literals, each giving
 * a data field name, a label, a width, cell and header alignment, a formatter key and an order
 * position. Nothing is read from outside the class. Get creates a new list and new DTOs on every
 * call, so a caller can edit or reorder what it gets without changing the result of any later
 * call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings through its single Get method and keeps no fields or other state
    /// between calls.
    /// </summary>
    public class FPQueryGrid:IPrintSettings
    {
        /// <summary>
        /// Returns the seven columns in declaration order. Their orderIndex values run 0, 1, 2, 4,
        /// 6, 7, 8, so sorting by orderIndex gives the same sequence as the list itself.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> PrintGridColumns = new List<PrintGridColumnDTO>()
                 {
                new PrintGridColumnDTO(){

                    // These entries set neither hidden nor sum, so both keep whatever default
                    // PrintGridColumnDTO gives them; most other grids in this folder set both.
                    // temp_no is -1 on every entry here.
                    temp_no=-1,
                    field= "sheet_no",
                    title= "单号",
                    width= 139,
                    align= "left",
                    halign= "center",
                    formatter= "sheetNo",
                    orderIndex=0


                },
                new PrintGridColumnDTO(){

                    temp_no=-1,
                    field= "approved",
                    title= "审核状态",
                    width= 68,
                    align= "center",
                    halign= "center",
                    formatter= "approved",
                    orderIndex=1


                },
                new PrintGridColumnDTO(){

                    temp_no=-1,
                    field= "isStop",
                    title= "终止状态",
                    width= 68,
                    align= "center",
                    halign= "center",
                    formatter= "stoped",
                    orderIndex=2


                },
                new PrintGridColumnDTO(){

                    temp_no=-1,
                    field= "supcust_name",
                    title= "供应商",
                    width= 176,
                    align= "left",
                    halign= "center",
                    formatter= "",
                    orderIndex=4


                },
                new PrintGridColumnDTO(){

                    temp_no=-1,
                    field= "oper_date",
                    title= "操作日期",
                    width= 107,
                    align= "center",
                    halign= "center",
                    formatter= "date",
                    orderIndex=6


                },
                new PrintGridColumnDTO(){

                    temp_no=-1,
                    field= "confirm_manName",
                    title= "审核人",
                    width= 64,
                    align= "left",
                    halign= "center",
                    formatter= "",
                    orderIndex=7


                },
                new PrintGridColumnDTO(){

                    temp_no=-1,
                    field= "memo",
                    title= "备注",
                    width= 172,
                    align= "left",
                    halign= "center",
                    formatter= "",
                    orderIndex=8


                }
        };

            // The list is returned exactly as built, with no sorting or filtering.
            return PrintGridColumns;
        }
    }
}
