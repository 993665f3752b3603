namespace FaceRecognition
{
    /// <summary>
    /// Goods line item; every price and quantity is a string, so callers must parse them before
    /// doing arithmetic.
    /// </summary>
    public class good
    {
        /// <summary>
        /// 商品名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 商品单价
        /// </summary>
        public string price { get; set; }

        /// <summary>
        /// 商品实际单价
        /// </summary>
        public string actualPrice { get; set; }

        /// <summary>
        /// 商品金额
        /// </summary>
        public string finPrice { get; set; }

        /// <summary>
        /// 商品实际金额
        /// </summary>
        public string finActualPrice { get; set; }

        /// <summary>
        /// 商品数量
        /// </summary>
        public string number { get; set; }

        /// <summary>
        /// 商品单位
        /// </summary>
        public string unit { get; set; }

        /// <summary>
        /// 商品分类
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// 商品属性
        /// </summary>
        public string attribute { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string productCode { get; set; }

        /// <summary>
        /// 商品条码
        /// </summary>
        public string barCode { get; set; }

        /// <summary>
        /// 商品图片地址
        /// </summary>
        public string image { get; set; }

        /// <summary>
        /// 累加商品数量
        /// </summary>
        public string totalNumber { get; set; }
    }
}
