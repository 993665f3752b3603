/*
 * Supplies the print column layout for a listing of requisition sheets, showing the shipping
 * branch, requesting branch, sheet number, status, application date and amount. Get builds eight
 * column definitions in one initializer and returns a new list on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Print settings for the requisition sheet query; the class holds no fields.
    /// </summary>
    public class RptTryQuery : IPrintSettings
    {
        /// <summary>
        /// 根据打印类别 基础数据 获取打印配置
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex follows list order exactly, 0 through 7. Three columns use dedicated
            // formatters: sheetNo for sheet_no, date for work_date and amount for sheet_amt.
            // sheet_amt is also the only right-aligned column. The requesting-branch fields are
            // named d_branch_no and dbranch_name, with different separators.
            List<PrintGridColumnDTO> ls_column = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO(){ temp_no = -1, field="branch_no", title="发货分店编码", hidden=false , width=100,orderIndex=0, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="branch_name", title="发货分店名称", hidden=false , width=120,orderIndex=1, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="d_branch_no", title="要货分店编码", hidden=false , width=100,orderIndex=2, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="dbranch_name", title="要货分店名称", hidden=false , width=120,orderIndex=3, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="sheet_no", title="单据编号", hidden=false , width=150,orderIndex=4, align="left", halign="center", formatter = "sheetNo", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="order_status", title="订单状态", hidden=false , width=120,orderIndex=5, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="work_date", title="申请日期", hidden=false , width=90,orderIndex=6, align="left", halign="center", formatter = "date", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="sheet_amt", title="单据金额", hidden=false , width=90,orderIndex=7, align="right", halign="center", formatter = "amount", sum = "0"},
                 
                };
            // The list is returned as built, already in ascending orderIndex order.
            return ls_column;
        }
    }
}
