using System;

namespace AutoPosAPI.Model
{
    /// <summary>
    /// Register and cashier login data. The same object is passed to almost every plugin call.
    /// </summary>
    [Serializable]
    public class PosInfo
    {
        /// <summary>
        /// 机构代码
        /// </summary>
        public string BranchNo { set; get; }
        /// <summary>
        /// 机构名称
        /// </summary>
        public string BranchName { set; get; }
        /// <summary>
        /// 商户号
        /// </summary>
        public string StoreNo { set; get; }
        /// <summary>
        /// 收银机号
        /// </summary>
        public string PosId { set; get; }
        /// <summary>
        /// 营业员账号
        /// </summary>
        public string Acc { set; get; }
        /// <summary>
        /// 营业员密码
        /// </summary>
        public string Pwd { set; get; }
        /// <summary>
        /// 收银员姓名
        /// </summary>
        public string CashierName { set; get; }
        /// <summary>
        /// 方案单元
        /// </summary>
        public string implId { get; set; }

        /// <summary>
        /// 退出后重新登录是否需要重新登录
        /// </summary>
        public bool ExitLogin { get; set; }
        /// <summary>
        /// 商品数量是否合计
        /// </summary>
        public bool ItemQtySum { get; set; }
        /// <summary>
        /// 打印是否带商品编码和名称前缀
        /// </summary>
        public bool PrintItemNoAndName { get; set; }
        /// <summary>
        /// 打印是否带子编码和名称信息
        /// </summary>
        public bool PrintSubNoAndName { get; set; }

        /// <summary>
        /// C3: false打印原价或折扣  true显示原价和折扣
        /// </summary>
        public bool SourcePricePintEx { get; set; }

        /// <summary>
        /// 科之微信appid(公众号)
        /// </summary>
        public string WxShopid { set; get; }
        /// <summary>
        /// 科之调试模式{0:否 1:是}
        /// </summary>
        public string WxDebug { set; get; }
        /// <summary>
        /// 打印会员卡号
        /// </summary>
        public bool PrintSavNoSee { set; get; }
        /// <summary>
        /// 小票隐藏会员卡号
        /// </summary>
        public bool PrintVipNoSee { set; get; }

        /// <summary>
        /// 允许输入价格进行销售
        /// </summary>
        public bool isInputPriceEnabled { get; set; }

        /// <summary>
        /// 是否使用外部打印
        /// </summary>
        public bool isUsePrintExt { get; set; }

        /// <summary>
        /// 产品版本
        /// hz
        /// wz
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 用于判断当前账户是否具有打印权限
        /// "0" 打印
        /// </summary>
        public string Cashier_AccountGrant { get; set; }

        /// <summary>
        /// 产品定制名称
        /// </summary>
        public string productSubName { get; set; }

        /// <summary>
        /// 是否打印折扣信息
        /// </summary>
        public bool PrintDisAmt { get; set; }
    }
}
