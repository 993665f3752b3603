namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    /// <summary>
    /// 用于POS机打印的DTO
    /// </summary>
    public class PosPrintDTO
    {
        /// <summary>
        /// 英文标题
        /// </summary>
        public string title { get; set; }
        /// <summary>
        /// 英文打印内容
        /// </summary>
        public string content { get; set; }

        /// <summary>
        /// 字体大小
        /// </summary>
        public string fontSize { get; set; }
        /// <summary>
        /// 字体名称
        /// </summary>
        public string fontFamily { get; set; }
        /// <summary>
        /// 表格宽度
        /// </summary>
        public string tbWidth { get; set; }
        /// <summary>
        /// 标题高
        /// </summary>
        public string titleHeight { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string CurrentOperId { get; set; }
    }
}
