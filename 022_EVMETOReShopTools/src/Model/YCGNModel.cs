namespace EVMETOR.eShop.Tools.Model
{
    /// <summary>
    /// 隐藏功能开关: one switch of FrmYCSet; StartScript turns it on, EndScript turns it off.
    /// </summary>
    public class YCGNModel
    {
        /// <summary>行号</summary>
        public int RowId { get; set; }
        /// <summary>主键 (the sys_var_id the start script writes)</summary>
        public string FuncKey { get; set; }
        /// <summary>功能名称</summary>
        public string Description { get; set; }
        /// <summary>功能所需参数</summary>
        public string Params { get; set; }
        /// <summary>功能类型</summary>
        public string FuncType { get; set; }
        /// <summary>启用 ("1"/"0")</summary>
        public string IsFunc { get; set; }
        /// <summary>是否录入参数 ("是" when the switch carries a value)</summary>
        public string NeedParams { get; set; }
        /// <summary>开启脚本</summary>
        public string StartScript { get; set; }
        /// <summary>关闭脚本</summary>
        public string EndScript { get; set; }
        /// <summary>备注</summary>
        public string Remark { get; set; }
    }
}
