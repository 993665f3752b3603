/*
 * Supplies the print-column layout for the serial number exception report. Get returns a new list
 * of five visible, left-aligned text columns with no formatters: serial number, item number, item
 * name, operation type and exception type.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 序列号异常表
    /// </summary>
    public class RptSaleBaseFlagItemBadSn : IPrintSettings
    {
        /// <summary>
        /// Builds the list afresh on each call, so callers can change what they get back.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The orderIndex values 0, 1, 3, 8 and 10 are not contiguous but still ascend in
            // declaration order.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO{ title="序列号",field="item_sn",hidden=false,align="left",halign="center",width=110,orderIndex=0,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="货号",field="item_no",hidden=false,align="left",halign="center",width=80,orderIndex=1,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="品名",field="item_name",hidden=false,align="left",halign="center",width=130,orderIndex=3,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="操作类型",field="oper_type",hidden=false,align="left",halign="center",width=80,orderIndex=8,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="异常类型",field="exceptionID",hidden=false,align="left",halign="center",width=90,orderIndex=10,temp_no=-1,formatter="",sum="0"}
            };
            // Returns the five columns in declaration order, starting with the serial number.
            return columns;
        }
    }
}
