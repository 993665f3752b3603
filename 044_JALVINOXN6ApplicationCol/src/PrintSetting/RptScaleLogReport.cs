/*
 * Defines the print grid columns for a scale log report: store code and name, scale type, ID, name
 * and IP address, the related sheet number, an exception flag, the operation and last re-upload
 * dates, and a memo. Get returns a freshly built list on every call. Every column sets sum to "0"
 * and centers its header.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptScaleLogReport : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Only the two store columns are left aligned; the rest are right aligned, including
            // text such as scale_name and memo. Three formatter names are used: scaleCode for the
            // scale type, isExp for the exception flag, and datetime for both date columns.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() { temp_no = -1 ,field = "branch_no" ,  title = "门店编号",hidden = false,width = 70, orderIndex = 0,align = "left",halign="center",formatter = "",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "branch_name" ,  title = "门店名称",hidden = false,width = 100, orderIndex = 1,align = "left",halign="center",formatter = "",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "scale_code" ,  title = "称类型",hidden = false,width = 120, orderIndex = 2,align = "right",halign="center",formatter = "scaleCode",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "scale_id" ,  title = "称ID",hidden = false,width = 70, orderIndex = 3,align = "right",halign="center",formatter = "",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "scale_name" ,  title = "称名称",hidden = false,width = 100, orderIndex = 4,align = "right",halign="center",formatter = "",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "ip_addr" ,  title = "称IP地址",hidden = false,width = 120, orderIndex = 5,align = "right",halign="center",formatter = "",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "sheet_no" ,  title = "单据号",hidden = false,width = 150, orderIndex = 6,align = "right",halign="center",formatter = "",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "is_exp" ,  title = "是否异常",hidden = false,width = 80, orderIndex = 7,align = "right",halign="center",formatter = "isExp",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "oper_date" ,  title = "操作日期",hidden = false,width = 150, orderIndex = 8,align = "right",halign="center",formatter = "datetime",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "last_date" ,  title = "最后补传日期",hidden = false,width = 150, orderIndex = 9,align = "right",halign="center",formatter = "datetime",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "memo" ,  title = "备注",hidden = false,width = 79, orderIndex = 200,align = "right",halign="center",formatter = "",	sum = "0" }
              
            };
            // memo carries orderIndex 200, far above the 0 to 9 used by the other ten columns, so
            // an ascending sort on that value places it after them.
            return result;
        }
    }
}
