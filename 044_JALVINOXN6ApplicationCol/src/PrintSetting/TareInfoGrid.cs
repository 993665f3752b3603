/*
 * Supplies the four default columns of a tare list: number, name, tare weight and memo, which Get
 * returns in a fixed order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 表头配置
    /// </summary>
   public class TareInfoGrid: IPrintSettings
    {
       /// <summary>
       /// 表头数据
       /// </summary>
       /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // memo is the only column in this document whose hidden flag is set to true, so it is
            // defined but starts hidden. cont_weight is right-aligned but has no formatter name.
            // orderIndex runs 0 to 3.
            List<PrintGridColumnDTO> printList = new List<PrintGridColumnDTO>()
            {
                  new PrintGridColumnDTO{temp_no = -1,field="cont_id", title = "编号", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "",sum = "0" },
                  new PrintGridColumnDTO{temp_no = -1,field="cont_name", title = "名称", hidden = false, width = 150, orderIndex = 1, align = "left", halign = "center", formatter = "",sum = "0" },
                  new PrintGridColumnDTO{temp_no = -1,field="cont_weight", title = "皮重", hidden = false, width = 80, orderIndex = 2, align = "right", halign = "center", formatter = "",sum = "0" },
                  new PrintGridColumnDTO{temp_no = -1,field="memo", title = "备注", hidden = true, width = 200, orderIndex = 3, align = "left", halign = "center", formatter = "",sum = "0" },
            };
            return printList;
        }
    }
}
