/*
 * Holds the start-up settings a host passes in: product name and version, branch, store and till
 * ids, database connection fields, the cashier's login, a lock id and a grant flag. All values are
 * plain strings with no defaults, so any field not set reads null. IAPIInit.InitBaseData takes one
 * instance, and GlobalAutoPosParam.G_AutoPosParam can keep one for the whole process.
 */
namespace AutoPosAPI
{
    public class AutoPosInitParam
    {
        //产品名称
        public string ProductName { get; set; }
        //机构编号
        public string BranchNo { get; set; }
        //店号
        public string StoreNo { get; set; }

        //收银机号
        public string PosId { get; set; }

        //数据库服务器名
        public string DbServer { get; set; }
        //数据库端口
        public string DbPort { get; set; }
        //数据库名
        public string DbName { get; set; }
        //数据库用户名
        public string DbUser { get; set; }
        //数据库用户名密码
        public string DbPass { get; set; }

        //收银员登录帐号
        public string LoginUser { get; set; }

        //收银员密码
        public string LoginPass { get; set; }

        //锁ID
        public string lockKeyId { get; set; }

        //收银员权限 Y 时可以点击结账传值
        public string GrantUser { get; set; }

        //产品版本
        public string ProductVersion { get; set; }
    }
}
