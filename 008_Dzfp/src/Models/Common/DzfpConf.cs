using Dzfp.Services;
using System;
using System.Collections.Generic;
using System.Timers;
using System.Xml.Serialization;

namespace Dzfp.Models.Common
{
    /// <summary>
    /// 系统配置参数
    /// </summary>
    public class DzfpConf
    {
        /// <summary>
        /// Defaults to a single attempt, so no retries unless configured.
        /// </summary>
        public DzfpConf()
        {
            this.LoopCount = 1;
        }
        public String Pcode { get; set; }

        /// <summary>
        /// "CY", in any case, issues the whole sale as one line under the first tax category.
        /// </summary>
        public String AreaCode { get; set; }

        public String TaxPrefixed { get; set; }

        public String UserName { get; set; }

        public String UserPwd { get; set; }

        public String AppKey { get; set; }

        /// <summary>
        /// Used as the signing key for every invoice request.
        /// </summary>
        public String AppSecret { get; set; }

        /// <summary>
        /// Sent as appId in the request envelope.
        /// </summary>
        public string AppSaltKey { get; set; }

        /// <summary>
        /// 税号
        /// </summary>
        public String TaxCode { get; set; }

        /// <summary>
        /// 发票机种类型，服务器版需填：kps_fwq ，一体机填：yth，微信公众号填: wx_wdp_ykh 
        /// </summary>
        public String DeviceType { get; set; }

        /// <summary>
        /// 税务省
        /// </summary>
        public String TaxProvince { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        public String Company { get; set; }

        /// <summary>
        /// 开户行名称
        /// </summary>
        public String Bank { get; set; }

        /// <summary>
        /// 开户行代码
        /// </summary>
        public String BankCode { get; set; }

        /// <summary>
        /// 申请类型
        /// </summary>
        public String TaxTypeCode { get; set; }

        /// <summary>
        /// 申请类型名称
        /// </summary>
        public String TaxType { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public String ContractPhone { get; set; }

        /// <summary>
        /// 税务审批证书号
        /// </summary>
        public String TaxApproveCertCode { get; set; }

        /// <summary>
        /// 发票票种
        /// </summary>
        public String EInvoiceTicketTypeCode { get; set; }

        /// <summary>
        /// 注册资源类型代码
        /// </summary>
        public String TaxRegistTypeCode { get; set; }

        /// <summary>
        /// 发票税目
        /// </summary>
        public String GoodsCode { get; set; }

        /// <summary>
        /// 发票税目渲染
        /// </summary>
        public String GoodsName { get; set; }

        /// <summary>
        /// 税控设备应用版本
        /// </summary>
        public String GoodsVerCode { get; set; }

        /// <summary>
        /// 税务机构
        /// </summary>
        public String TaxAuthorityCode { get; set; }

        /// <summary>
        /// 税务机关名称
        /// </summary>
        public String TaxAuthority { get; set; }

        /// <summary>
        /// 税控盘编号
        /// </summary>
        public String TaxControlDiskCode { get; set; }

        /// <summary>
        /// tax_control_disk_access_code
        /// </summary>
        public String TaxControlDiskAccessCode { get; set; }

        /// <summary>
        /// 口令
        /// </summary>
        public String TaxCertSecurityCode { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        public double Rate { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 到期时间
        /// </summary>
        public string ExpiredTime { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public String EMail { get; set; }

        /// <summary>
        /// 校验码
        /// </summary>
        public String VerificationCode { get; set; }

        /// <summary>
        /// 航天信息电子发票开票地址
        /// </summary>
        public String ETickUrl { get; set; }

        /// <summary>
        /// 当前时间点
        /// </summary>
        public String CurrentDate { get; set; }

        /// <summary>
        /// 类型 1为百望 2为航天信息电子发票
        /// </summary>
        public int EType { get; set; }

        /// <summary>
        /// 开票失败后,重复尝试开票的次数
        /// </summary>
        public int LoopCount { get; set; }

    }

    /// <summary>
    /// Request envelope with method name, body and id.
    /// </summary>
    internal class PReqData
    {
        public String method { get; set; }
        public String body { get; set; }
        public String pId { get; set; }
    }

    /// <summary>
    /// Invoice record with amounts, codes and issue details.
    /// </summary>
    public class uploadInfo
    {
        /// <summary>
        /// 商场门店
        /// </summary>
        public String BranchNo { get; set; }

        /// <summary>
        /// 教育平台单据ID
        /// </summary>
        public String BillNo { get; set; }

        /// <summary>
        /// 教育平台订单ID
        /// </summary>
        public String SerialNo { get; set; }

        /// <summary>
        /// 税号
        /// </summary>
        public String TaxCode { get; set; }

        /// <summary>
        /// pdf下载地址
        /// </summary>
        public String URL { get; set; }

        /// <summary>
        /// 总计  蓝票传正数，红票传负数
        /// </summary>
        public double EinvoiceAmt { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public String OperName { get; set; }

        /// <summary>
        /// 税率
        /// </summary>
        public double Rate { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public String GoodsCode { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public String GoodsName { get; set; }

        /// <summary>
        /// 成功开具时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 对应的设备类型 如航天信息KPS_FWQ 百望表示YTH
        /// </summary>
        public String DeviceType { get; set; }

        /// <summary>
        /// 电子发票10，普票2，专票1……
        /// </summary>
        public String EInvoiceTicketTypeCode { get; set; }

        /// <summary>
        /// TotalPrice
        /// </summary>
        public double InvoiceTotalPrice { get; set; }

        /// <summary>
        /// 税额
        /// </summary>
        public double InvoiceTotalTax { get; set; }

        /// <summary>
        /// 上传标志【1为蓝 2为红，无需上传】
        /// </summary>
        public String UpFlag { get; set; }

        /// <summary>
        /// 发票代码
        /// </summary>
        public String HT_FP_DM { get; set; }

        /// <summary>
        /// 发票号码
        /// </summary>
        public String HT_FP_HM { get; set; }

        /// <summary>
        /// 开票日期
        /// </summary>
        public String HT_KPRQ { get; set; }

        /// <summary>
        /// 接口类型
        /// </summary>
        public String EType { get; set; }
    }

    /// <summary>
    /// 返回数据
    /// </summary>
    [Serializable]
    public class OutSetMaster
    {
        public OutSetMaster()
        {
            this.details = new List<OutSetDetail>();
        }

        /// <summary>
        /// 开票明细
        /// </summary>
        [XmlArray("details")]
        public List<OutSetDetail> details { set; get; }

        /// <summary>
        /// 开票人
        /// </summary>
        [XmlElement("kpr")]
        public String kpr { get; set; }

        /// <summary>
        /// 开票日期
        /// </summary>
        [XmlElement("kprq")]
        public DateTime kprq { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        [XmlElement("zje")]
        public double zje { get; set; }

        /// <summary>
        /// 总税额
        /// </summary>
        [XmlElement("zse")]
        public double zse { get; set; }

        /// <summary>
        /// 总价税额计
        /// </summary>
        [XmlElement("zsjje")]
        public double zsjje { get; set; }
    }

    /// <summary>
    /// One cached line mapped for the caller: sjje is the net amount and szbm and szmc are the tax
    /// category code and name.
    /// </summary>
    [Serializable]
    public class OutSetDetail
    {
        [XmlElement("itemno")]
        public String itemno { set; get; }

        [XmlElement("itemname")]
        public String itemname { set; get; }

        [XmlElement("szbm")]
        public String szbm { set; get; }

        [XmlElement("szmc")]
        public String szmc { set; get; }

        [XmlElement("sl")]
        public double sl { set; get; }

        [XmlElement("hsje")]
        public double hsje { set; get; }

        [XmlElement("sjje")]
        public double sjje { set; get; }

        [XmlElement("se")]
        public double se { set; get; }
    }
}
