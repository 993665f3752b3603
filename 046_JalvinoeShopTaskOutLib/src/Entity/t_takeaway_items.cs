/*
 * Holds one branch's mapping from an item on a delivery platform, with its category and spec, to a
 * local item number and local spec. Every property only reads or writes its own backing field,
 * with no checks. The defaults are Type 0, and OperDate and LastOperDate set to the moment the
 * object is built.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;

namespace Jalvino.eShop.TaskOutLib.Entity
{
	#region Entity
	/// <summary>
	/// Marks every private field below for runtime serialization, including the nullable dates and
	/// spec id.
	/// </summary>
	[Serializable]
	public class t_takeaway_items
	{
        public t_takeaway_items()
		{}
		#region Model
		private long _id;
		private string _branchno;
        private string _eitemid;
        private string _eitemname;
		private string _itemno;
		/// <summary>
		/// Starts at 0, so a new mapping does not sync the cart until Type is set to 1.
		/// </summary>
		private int _type=0;
		/// <summary>
		/// Non-nullable and not initialised, so an unset Revision reads as DateTime.MinValue.
		/// </summary>
		private DateTime _revision;
		private string _operid;
		/// <summary>
		/// The initializer runs once per new instance, so OperDate holds the creation time until it
		/// is overwritten, and it can be cleared to null.
		/// </summary>
		private DateTime? _operdate=DateTime.Now;
		private string _lastoperid;
		/// <summary>
		/// Taken separately from OperDate, so the two values may differ by a few ticks.
		/// </summary>
		private DateTime? _lastoperdate=DateTime.Now;
        private string _ecategoryname;
        private string _especid;
        private string _especname;
        /// <summary>
        /// Nullable and null by default, so a mapping with no local spec leaves it empty.
        /// </summary>
        private long? _itemspecid;
        private string _itemspecname;
		/// <summary>
		/// 自增列
		/// </summary>
		public long Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 门店编号
		/// </summary>
		public string BranchNo
		{
			set{ _branchno=value;}
			get{return _branchno;}
		}
		public string EItemId
		{
			set{ _eitemid=value;}
			get{return _eitemid;}
		}
        /// <summary>
        /// 菜品名称
        /// </summary>
        public string EItemName
        {
            set { _eitemname = value; }
            get { return _eitemname; }
        }
		/// <summary>
		/// 本地品号
		/// </summary>
		public string ItemNo
		{
			set{ _itemno=value;}
			get{return _itemno;}
		}
		/// <summary>
		/// 同步类型,0不同步购物车,1同步购物车
		/// </summary>
		public int Type
		{
			set{ _type=value;}
			get{return _type;}
		}
		/// <summary>
		/// 同步时间
		/// </summary>
		public DateTime Revision
		{
			set{ _revision=value;}
			get{return _revision;}
		}
		/// <summary>
		/// 操作员
		/// </summary>
		public string OperId
		{
			set{ _operid=value;}
			get{return _operid;}
		}
		/// <summary>
		/// 操作时间
		/// </summary>
		public DateTime? OperDate
		{
			set{ _operdate=value;}
			get{return _operdate;}
		}
		/// <summary>
		/// 最后操作员
		/// </summary>
		public string LastOperId
		{
			set{ _lastoperid=value;}
			get{return _lastoperid;}
		}
		/// <summary>
		/// 最后一次操作时间
		/// </summary>
		public DateTime? LastOperDate
		{
			set{ _lastoperdate=value;}
			get{return _lastoperdate;}
		}
        public string ECategoryName
        {
            get { return _ecategoryname; }
            set { _ecategoryname = value; }
        }
        public string ESpecId
        {
            get { return _especid; }
            set { _especid = value; }
        }
        public string ESpecName
        {
            set { _especname = value; }
            get { return _especname; }
        }
        public long? ItemSpecId
        {
            get { return _itemspecid; }
            set { _itemspecid = value; }
        }
        public string ItemSpecName
        {
            set { _itemspecname = value; }
            get { return _itemspecname; }
        }
		#endregion Model
	}
	#endregion Entity
}
