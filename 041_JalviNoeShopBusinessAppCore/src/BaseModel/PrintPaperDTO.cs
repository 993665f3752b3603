namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    /// <summary>
    /// 套打纸
    /// </summary>
    public class PrintPaperDTO
    {
        /// <summary>
        /// size is created here so callers can set width and height straight away without a null
        /// check.
        /// </summary>
        public PrintPaperDTO()
        {
            size = new PaperSize();
        }
        /// <summary>
        /// 套打纸Id
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 套打纸名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 系统预设标志
        /// </summary>
        public bool isSYS { get; set; }
        /// <summary>
        /// 纸张大小
        /// </summary>
        public PaperSize size { get; set; }
        /// <summary>
        /// 是否可编辑
        /// </summary>
        public bool editable { get; set; }

        public string unit { get; set; }
    }

    /// <summary>
    /// Width and height have no unit of their own; PrintPaperDTO.unit carries it.
    /// </summary>
    public class PaperSize
    {
        public PaperSize()
        {

        }

        /// <summary>
        /// Takes width first, then height, e.g. new PaperSize(210, 297).
        /// </summary>
        public PaperSize(decimal w, decimal h)
        {
            this.width = w;
            this.height = h;
        }

        /// <summary>
        /// 宽
        /// </summary>
        public decimal width { get; set; }
        /// <summary>
        /// 高
        /// </summary>
        public decimal height { get; set; }
    }
}
