/*
 * Supplies the five default columns of a keyword list: number, name, memo, creator and creation
 * time. Get builds them fresh on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 关键字表头配置
    /// </summary>
    public class WKeywords : IPrintSettings
    {
        /// <summary>
        /// 表头数据
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // As in the delivery staff columns, temp_no and sum are left at the PrintGridColumnDTO
            // defaults. oper_id uses the same oper formatter name as that set's oper column, and
            // orderIndex runs 0 to 4.
            List<PrintGridColumnDTO> gridList = new List<PrintGridColumnDTO>()
            {
                 new PrintGridColumnDTO{field="keys_id",title="关键字编号",width=100,align="left",halign="center",formatter = "",hidden=false,orderIndex=0},
                 new PrintGridColumnDTO{field="keys_name",title="关键字名称",width=120,align="left",halign="center",formatter = "",hidden=false,orderIndex=1},
                 new PrintGridColumnDTO{field="keys_memo",title="关键字备注",width=200,align="left",halign="center",formatter = "",hidden=false,orderIndex=2},
                 new PrintGridColumnDTO{field="oper_id",title="新增人",width=100,align="left",halign="center",formatter = "oper",hidden=false,orderIndex=3},
                 new PrintGridColumnDTO{field="oper_date",title="新增时间",width=150,align="left",halign="center",formatter = "datetime",hidden=false,orderIndex=4},
            };
            return gridList;
        }
    }
}
