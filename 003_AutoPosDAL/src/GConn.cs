using Common;

namespace AutoPosDAL
{
    /// <summary>
    /// 本地数据库连接
    /// </summary>
    public static class GConn
    {
        static SqliteDal _localDal = null;

        /// <summary>
        /// 本地数据库操作对象
        /// </summary>
        public static SqliteDal LocalDal
        {
            get { return GConn._localDal; }
        }

        static SqliteHelper _saleSqliteHelper = null;
        /// <summary>
        /// 初始化销售单据数据库
        /// </summary>
        /// <param name="dbPath"></param>
        public static SqliteHelper InitLocalHelper(string dbPath)
        {
            //临时本地销售单库
            string tempLocalSaleStr = "Data Source=" + dbPath + ";Emulator=True;Encoding=UTF8;";
            // Fails fast with the path in the message, so a bad path surfaces at startup rather
            // than on first use.
            if (!SqliteHelper.TestLite(tempLocalSaleStr))
            {
                throw new System.Exception("本地数据库[" + dbPath + "]连接失败！");
            }
            SqliteHelper saleSqliteHelper = new SqliteHelper();
            saleSqliteHelper.ConnectString = tempLocalSaleStr;
            return saleSqliteHelper;
        }

        /// <summary>
        /// 初始化销售单据数据库
        /// </summary>
        /// <param name="salePath"></param>
        public static void InitLocalDal(string salePath)
        {
            // A null or empty path leaves both fields untouched, so LocalDal may stay null and
            // GetLocalSaleHelperStr returns an empty string.
            if (string.IsNullOrEmpty(salePath))
                return;
            _saleSqliteHelper = InitLocalHelper(salePath);
            _localDal = new SqliteDal(_saleSqliteHelper);
        }

        /// <summary>
        /// 设置本地数据库连接操作对象
        /// </summary>
        /// <param name="localDal"></param>
        public static void SetLocalDal(SqliteDal localDal)
        {
            // Both fields are replaced together, keeping the shared connection string consistent
            // with the DAL other code uses.
            _localDal = localDal;
            _saleSqliteHelper = localDal.GetSaleHelper();
        }

        /// <summary>
        /// 获取本地数据库连接操作对象
        /// </summary>
        /// <returns></returns>
        public static SqliteDal GetLocalDal()
        {
            return _localDal;
        }
        /// <summary>
        /// 获取销售本地数据库连接串
        /// </summary>
        /// <returns></returns>
        public static string GetLocalSaleHelperStr()
        {
            // Callers get an empty string, never null, before any initialization.
            if (_saleSqliteHelper == null)
            {
                return string.Empty;
            }
            else
            {
                return _saleSqliteHelper.ConnectString;
            }
        }
    }
}
