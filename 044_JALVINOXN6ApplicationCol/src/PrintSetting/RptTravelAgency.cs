/*
 * Describes the printable columns of a travel agency master-data listing through an IPrintSettings
 * implementation. Get allocates a new list of seventeen text columns on every call and returns it
 * without sorting, so nothing is shared between callers. The columns cover the agency's own code
 * and name, its parent agency, its class, its province, contact details, bank details and payment
 * method.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Print settings for the travel agency listing. Unlike the sales layouts, none of its columns
    /// names a formatter, and the class holds no fields.
    /// </summary>
    public class RptTravelAgency : IPrintSettings
    {
        /// <summary>
        /// 根据打印类别 基础数据 获取打印配置
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Most code columns are followed by their matching name column, and widths range from
            // 80 to 180. Every column is left-aligned except province_name, which is centered. The
            // orderIndex values are not contiguous: after phone at 8, the sequence continues at 15
            // with memo and runs to 20 for pay_name.
            List<PrintGridColumnDTO> ls_column = new List<PrintGridColumnDTO>()
                {


                    new PrintGridColumnDTO(){ temp_no = -1, field="agency_no", title="旅行社编码", hidden=false , width=100,orderIndex=0, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="agency_name", title="旅行社名称", hidden=false , width=140,orderIndex=1, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="parent_agency_no", title="上级旅行社编码", hidden=false , width=100,orderIndex=1, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="parent_agency_name", title="上级旅行社名称", hidden=false , width=140,orderIndex=1, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="agency_cls_no", title="类别编码", hidden=false , width=80,orderIndex=2, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="agency_cls_name", title="类别名称", hidden=false , width=120,orderIndex=3, align="left", halign="center", formatter = "", sum = "0"},
                    
                    new PrintGridColumnDTO(){ temp_no = -1, field="province_no", title="省份编码", hidden=false , width=80,orderIndex=4, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="province_name", title="省份名称", hidden=false , width=100,orderIndex=5, align="center", halign="center", formatter = "", sum = "0"},

                     new PrintGridColumnDTO(){ temp_no = -1, field="contact_person", title="联系人", hidden=false , width=110,orderIndex=6, align="left", halign="center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){ temp_no = -1, field="address", title="地址", hidden=false , width=150,orderIndex=7, align="left", halign="center", formatter = "", sum = "0"},
                   
                    new PrintGridColumnDTO(){ temp_no = -1, field="phone", title="电话", hidden=false , width=100,orderIndex=8, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="memo", title="备注", hidden=false , width=180,orderIndex=15, align="left", halign="center", formatter = "", sum = "0"},
                    
                    new PrintGridColumnDTO(){ temp_no = -1, field="bank_name", title="开户行", hidden=false , width=130,orderIndex=16, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="bank_address", title="开户地址", hidden=false , width=150,orderIndex=17, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="bank_cardno", title="银行卡号", hidden=false , width=150,orderIndex=18, align="left", halign="center", formatter = "", sum = "0"},
                    
                    new PrintGridColumnDTO(){ temp_no = -1, field="pay_way", title="付款方式编码", hidden=false , width=100,orderIndex=19, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="pay_name", title="付款方式名称", hidden=false , width=100,orderIndex=20, align="left", halign="center", formatter = "", sum = "0"},
                 
                };
            // The caller gets the entries in declaration order, not re-sorted by orderIndex, so
            // any consumer iterating the list meets them in the grouping written above.
            return ls_column;
        }
    }
}
