/*
 * Settings record for one takeaway platform store link: it ties a local branch number to the
 * platform tenant, store id and name, and holds authorization and equity account strings, a
 * status, operator stamps and stock sync fields. Apart from ValidDate, each property reads and
 * writes one private field with no checks, so any value, including null or an out-of-range code,
 * is stored as given. A new object has zero numbers, false flags and null strings and dates.
 */
using System;

namespace Jalvino.eShop.TaskOutLib.Entity
{

    /// <summary>
    /// 外卖平台门店设置
    /// </summary>
    [Serializable]
    public class t_takeaway_branch_settings
    {
        public t_takeaway_branch_settings()
        { }
        /// <summary>
        /// 授权版本有效期
        /// </summary>
        public string ValidDate { get; set; }

        #region Model
        /// <summary>
        /// Backing fields for the properties below; none has an initializer, so all of them start
        /// at their type defaults.
        /// </summary>
        private long _id;
        private string _branchno;
        private string _takeawaytenantid;
        private string _takeawaybranchid;
        private string _takeawaybranchname;
        /// <summary>
        /// The int platform code is kept apart from the string TakeawayTenantId, which has the same
        /// doc text; nothing here keeps the two in step.
        /// </summary>
        private int _takeawaytype;
        private string _authorizecode;
        private string _equityaccount;
        private string _equityaccountname;
        /// <summary>
        /// Defaults to 0, which the Status doc marks as valid, so a new settings object counts as
        /// active until Status is set to 1.
        /// </summary>
        private int _status;
        private string _operid;
        /// <summary>
        /// The nullable operator dates stay null until set, unlike the int and bool fields, which
        /// start at 0 and false.
        /// </summary>
        private DateTime? _operdate;
        private string _lastoperid;
        private DateTime? _lastoperdate;
        /// <summary>
        /// Starts false; together with SyncStockNo and LastSyncStockDate it records the stock sync
        /// setting and the last sync date, which stays null until assigned.
        /// </summary>
        private bool _isSyncStock;
        private string _SyncStockNo;
        private DateTime? _LastSyncStockDate;
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }

        /// <summary>
        /// 门店代码
        /// </summary>
        public string BranchNo
        {
            set { _branchno = value; }
            get { return _branchno; }
        }
        /// <summary>
        /// 平台代码
        /// </summary>
        public string TakeawayTenantId
        {
            set { _takeawaytenantid = value; }
            get { return _takeawaytenantid; }
        }
        /// <summary>
        /// 平台门店ID
        /// </summary>
        public string TakeawayBranchId
        {
            set { _takeawaybranchid = value; }
            get { return _takeawaybranchid; }
        }
        /// <summary>
        /// 平台门店名称
        /// </summary>
        public string TakeawayBranchName
        {
            set { _takeawaybranchname = value; }
            get { return _takeawaybranchname; }
        }
        /// <summary>
        /// 平台代码
        /// </summary>
        public int TakeawayType
        {
            set { _takeawaytype = value; }
            get { return _takeawaytype; }
        }
        public string AuthorizeCode
        {
            set { _authorizecode = value; }
            get { return _authorizecode; }
        }
        public string EquityAccount
        {
            set { _equityaccount = value; }
            get { return _equityaccount; }
        }
        public string EquityAccountName
        {
            set { _equityaccountname = value; }
            get { return _equityaccountname; }
        }
        /// <summary>
        /// 门店状态（0 有效 1 无效）
        /// </summary>
        public int Status
        {
            set { _status = value; }
            get { return _status; }
        }

        public string OperId
        {
            set { _operid = value; }
            get { return _operid; }
        }

        public DateTime? OperDate
        {
            set { _operdate = value; }
            get { return _operdate; }
        }
        public string LastOperId
        {
            set { _lastoperid = value; }
            get { return _lastoperid; }
        }

        public DateTime? LastOperDate
        {
            set { _lastoperdate = value; }
            get { return _lastoperdate; }
        }

        public bool isSyncStock
        {
            set { _isSyncStock = value; }
            get { return _isSyncStock; }
        }
        public string SyncStockNo
        {
            set { _SyncStockNo = value; }
            get { return _SyncStockNo; }
        }
        public DateTime? LastSyncStockDate
        {
            set { _LastSyncStockDate = value; }
            get { return _LastSyncStockDate; }
        }
        #endregion Model

    }

}
