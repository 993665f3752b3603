namespace Dzfp.Model
{
    /// <summary>
    /// 开票明细
    /// </summary>
    public class HangTianMertial
    {
        public HangTianMertial()
        {
            this.ZXBM = this.XMMC = this.XMDW = this.GGXH = this.SPBM = "";
        }
        /// <summary>
        /// 这个是开票时教育平台商品编码(自定义编码,用于跟踪,开票需要,开票成功后会返回) 
        /// </summary>
        public string ZXBM { get; set; }

        /// <summary>
        /// 项目名称 自定义,根据税种配置进行赋值
        /// </summary>
        public string XMMC { get; set; }

        /// <summary>
        /// 项目单位 自定义,根据税种配置进行赋值
        /// </summary>
        public string XMDW { get; set; }

        /// <summary>
        /// 规格型号 自定义,根据税种配置进行赋值
        /// </summary>
        public string GGXH { get; set; }

        /// <summary>
        /// 商品编码 自定义,根据税种配置进行赋值
        /// </summary>
        public string SPBM { get; set; }

        /// <summary>
        /// 含税标准(1或者0，1表示含税） 自定义,根据税种配置进行赋值
        /// </summary>
        public int HSBZ { get; set; }

        /// <summary>
        /// 项目数量 自定义,根据税种配置进行赋值
        /// </summary>
        public double XMSL { get; set; }

        /// <summary>
        /// 项目单价
        /// </summary>
        public double XMDJ { get; set; }

        /// <summary>
        /// 项目金额
        /// </summary>
        public double XMJE { get; set; }

        /// <summary>
        /// 税率 自定义,用于跟踪,开票需要,开票成功后会返回 根据税种配置进行赋值
        /// </summary>
        public double SL { get; set; }
    }
}
