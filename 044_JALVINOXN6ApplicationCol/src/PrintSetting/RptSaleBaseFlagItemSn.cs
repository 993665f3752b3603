/*
 * Supplies the print-column layout for the serial number flow report. Get returns a new list of
 * twelve visible, left-aligned text columns. They run from serial number, item number, item name
 * and receipt number through operation time and type to branch, operator and member code and name.
 * No column has a formatter, including the operation time, so every value is laid out like plain
 * text in this configuration.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 序列号流水打印配置
    /// </summary>
    public class RptSaleBaseFlagItemSn : IPrintSettings
    {
        /// <summary>
        /// Creates fresh column objects on every call, so edits to a returned list stay with that
        /// caller.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Widths range from 80 to 160, with the serial number column widest at 160 and the
            // receipt number next at 150. orderIndex ascends in list order but jumps from 3 to 8
            // and from 8 to 10 before running 11 to 16.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO{ title="序列号",field="item_sn",hidden=false,align="left",halign="center",width=160,orderIndex=0,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="货号",field="item_no",hidden=false,align="left",halign="center",width=120,orderIndex=1,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="品名",field="item_name",hidden=false,align="left",halign="center",width=130,orderIndex=2,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="小票单号",field="sheet_no",hidden=false,align="left",halign="center",width=150,orderIndex=3,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="操作时间",field="oper_date",hidden=false,align="left",halign="center",width=130,orderIndex=8,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="操作类型",field="oper_type",hidden=false,align="left",halign="center",width=90,orderIndex=10,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="分店编码",field="branch_no",hidden=false,align="left",halign="center",width=80,orderIndex=11,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="分店名称",field="branch_name",hidden=false,align="left",halign="center",width=103,orderIndex=12,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="操作员编码",field="oper_id",hidden=false,align="left",halign="center",width=90,orderIndex=13,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="操作员名称",field="oper_name",hidden=false,align="left",halign="center",width=103,orderIndex=14,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="会员ID",field="reciever",hidden=false,align="left",halign="center",width=90,orderIndex=15,temp_no=-1,formatter="",sum="0"},
                new PrintGridColumnDTO{ title="会员名称",field="recieverName",hidden=false,align="left",halign="center",width=103,orderIndex=16,temp_no=-1,formatter="",sum="0"}
            };
            // Columns are returned in declaration order, ending with the member code and name
            // columns bound to reciever and recieverName.
            return columns;
        }
    }
}
