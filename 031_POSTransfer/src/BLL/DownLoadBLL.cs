using System.Collections.Generic;
using POSTransfer.DAL;

namespace POSTransfer
{
    /// <summary>
    /// 下载数据的BLL层: hands each step to DownLoadDAL, with the branch settings of RetailGlobal.
    /// </summary>
    public class DownLoadBLL
    {
        /// <summary>
        /// One DAL per BLL, so the connection opened by dbOpen belongs to this instance.
        /// </summary>
        private readonly DownLoadDAL dal = new DownLoadDAL();

        public bool IsConnected
        {
            get { return dal.IsConnected; }
        }

        /// <summary>
        /// The call goes straight to the DAL, and so does its result.
        /// </summary>
        public bool dbOpen(string ServerName, string ServerPort, string DbName, string DbUser, string DbPass, string AppId)
        {
            return dal.dbOpen(ServerName, ServerPort, DbName, DbUser, DbPass, AppId);
        }

        public void dbClose()
        {
            dal.dbClose();
        }

        public bool CheckSqliteState(string datasource)
        {
            return dal.CheckSqliteState(datasource);
        }

        public Dictionary<string, string> GetSysParameters()
        {
            return dal.GetSysParameters();
        }

        public byte[] GetItemZipFileBody()
        {
            return dal.GetItemZipFileBody();
        }

        public void Vacuum()
        {
            dal.Vacuum();
        }

        public int DownLoadCashierInfo() { return dal.DownLoadCashierInfo(); }
        public int DownLoadCounterInfo() { return dal.DownLoadCounterInfo(); }
        public int DownLoadFucKeyInfo() { return dal.DownLoadFucKeyInfo(); }
        public int DownLoadSysParam() { return dal.DownLoadSysParam(); }
        /// <summary>
        /// RetailGlobal.BranchNo is read at call time, so it must be set before the branch-specific
        /// downloads.
        /// </summary>
        public int DownLoadSpecInfo() { return dal.DownLoadSpecInfo(RetailGlobal.BranchNo); }
        public int DownLoadVipTypeInfo() { return dal.DownLoadVipTypeInfo(); }
        public int DownLoadVipTypeDisInfo() { return dal.DownLoadVipTypeDisInfo(); }
        public int DownLoadPayMentInfo() { return dal.DownLoadPayMentInfo(); }
        /// <summary>
        /// RetailGlobal.IsPosBranch is read at call time, in the same way.
        /// </summary>
        public int DownLoadStoreInfo() { return dal.DownLoadStoreInfo(RetailGlobal.IsPosBranch); }
        public int DownLoadItemCls() { return dal.DownLoadItemCls(); }
        public int DownLoadItemBarCode() { return dal.DownLoadItemBarCode(); }
        public int DownLoadItemComb() { return dal.DownLoadItemComb(); }
        public int DownLoadSaleManInfo() { return dal.DownLoadSaleManInfo(); }
        public int DownLoadPrinterInfo() { return dal.DownLoadPrinterInfo(); }
        public int DownLoadDisplayInfo() { return dal.DownLoadDisplayInfo(); }
        public int DownLoadItemInfo() { return dal.DownLoadItemInfo(); }
        public int DownLoadItemInfo2() { return dal.DownLoadItemInfo2(); }
        /// <summary>
        /// Uses the same branch as DownLoadSpecInfo.
        /// </summary>
        public int DownLoadBranchPrice() { return dal.DownLoadBranchPrice(RetailGlobal.BranchNo); }
        public int DownLoadVipInfo() { return dal.DownLoadVipInfo(); }
    }
}
