using System;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    /// <summary>
    /// 打印模板
    /// </summary>
    public class PrintTemplateDTO
    {
       
        /// <summary>
        /// 模板编号
        /// </summary>
        public decimal flow_id { get; set; }
        /// <summary>
        /// 功能号
        /// </summary>
        public string page_id { get; set; }
        /// <summary>
        /// 模板名称
        /// </summary>
        public string temp_name { get; set; }
        /// <summary>  
        /// 类型：0 单据模板 1 普通表格模板
        /// </summary>
        public string temp_type { get; set; }
        /// <summary>
        /// 建立人
        /// </summary>
        public string oper_id { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string modify_id { get; set; }
        /// <summary>
        /// 套打模板打印内容
        /// </summary>
        public string temp_content_print { get; set; }
        /// <summary>
        /// 套打模板屏幕内容
        /// </summary>
        public string temp_content_display { get; set; }
        /// <summary>
        /// 设置
        /// </summary>
        public string setting { get; set; }
        /// <summary>
        /// 是否缺省模板
        /// </summary>
        public bool isDefault { get; set; }
        /// <summary>
        /// 建立日期
        /// </summary>
        public System.Nullable<DateTime> create_date { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        public System.Nullable<DateTime> modify_date { get; set; }
    }
}
