using Newtonsoft.Json;
using System.Collections.Generic;

namespace Dzfp.Model
{
    /// <summary>
    /// 开票数据模型
    /// </summary>
    public class HangtianPostMessage
    {
        public HangtianPostMessage()
        {
            this.DDLSH = this.DDRQ = this.GHF_BM = this.GHFMC = this.GHF_NSRSBH = this.GHF_GDDH = this.GHF_SJ = this.GHF_EMAIL = this.GHF_YHMC = this.GHF_YHZH = this.KPY = this.SKY = this.FHR = this.BZ = "";

            this.XMMXs = new List<HangTianMertial>();
        }

        /// <summary>
        /// 订单号
        /// </summary>
        public string DDLSH { get; set; }

        /// <summary>
        /// 订单日期
        /// </summary>
        public string DDRQ { get; set; }

        /// <summary>
        /// 购买方部门 Md5(名称)
        /// </summary>
        public string GHF_BM { get; set; }

        /// <summary>
        /// 购买方名称
        /// </summary>
        public string GHFMC { get; set; }

        /// <summary>
        /// 购买方纳税人识别号
        /// </summary>
        public string GHF_NSRSBH { get; set; }

        /// <summary>
        /// 购买方地址  (无地址信息生成律则为空，但字段不可缺)
        /// </summary>
        public string GHF_DZ { get; set; }

        /// <summary>
        /// 购买方固定电话 (无则给空字符，没有固话时,需要有该字段项)
        /// </summary>
        public string GHF_GDDH { get; set; }

        /// <summary>
        /// 购买方手机号(无则给空字符,没有手机号时,需要有该字段项) 
        /// </summary>
        public string GHF_SJ { get; set; }

        /// <summary>
        /// 购买方邮箱  (无则给空字符，但字段不可缺)
        /// </summary>
        public string GHF_EMAIL { get; set; }

        /// <summary>
        /// 购买方银行名称  (无则给空字符，但字段不可缺) 
        /// </summary>
        public string GHF_YHMC { get; set; }

        /// <summary>
        /// 购买方银行账号  (无则给空字符，但字段不可缺) 
        /// </summary>
        public string GHF_YHZH { get; set; }

        /// <summary>
        /// 开票人
        /// </summary>
        public string KPY { get; set; }

        /// <summary>
        /// 收款人 (无则给空字符，但字段不可缺) 
        /// </summary>
        public string SKY { get; set; }

        /// <summary>
        /// 复核人 (无则给空字符，但字段不可缺) 
        /// </summary>
        public string FHR { get; set; }

        /// <summary>
        /// 备注(无则给空字符，但字段不可缺)
        /// </summary>
        public string BZ { get; set; }

        /// <summary>
        /// 开票来源  固定传 51
        /// </summary>
        public int InfoKind { get; set; }

        /// <summary>
        /// 开票类型  传 1是蓝票   2为红票
        /// </summary>
        public int KPLX { get; set; }

        /// <summary>
        /// 明细
        /// </summary>
        public IList<HangTianMertial> XMMXs { get; set; }

        /// <summary>
        /// 合计金额(此属性仅赋值无任何传递,用于计算汇总信息)
        /// </summary>
        [JsonIgnore]
        public double hsje { get; set; }

        /// <summary>
        /// 合计税额(此属性仅赋值无任何传递,用于计算汇总信息)
        /// </summary>
        [JsonIgnore]
        public double se { get; set; }

        /// <summary>
        /// 合计金额(此属性仅赋值无任何传递,用于计算汇总信息)
        /// </summary>
        [JsonIgnore]
        public double je { get; set; }

    }
}
