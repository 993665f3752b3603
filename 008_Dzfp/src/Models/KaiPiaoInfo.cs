using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Dzfp.Models;

namespace Dzfp.Models
{
	/// <summary>
	/// 开票数据组合
	/// </summary>
	public class KaiPiaoInfo
	{
		public KaiPiaoInfo() {
			this.Details = new List<Piao>();
		}

		/// <summary>
		/// 商场门店
		/// </summary>
		public String BranchNo { get; set; }

		/// <summary>
		/// 开票员
		/// </summary>
		public String Kpr { get; set; }

		/// <summary>
		/// 教育平台的单据ID
		/// </summary>
		public String BillNo { get; set; }

		/// <summary>
		/// 开票商品详情
		/// </summary>
		public IList<Piao> Details { get; set; }

		/// <summary>
		/// 航天信息电子发票所需抬头信息
		/// </summary>
		[JsonIgnore]
		public Dzfp.Models.HangTian.HangtianUser User { get; set; }

	}
	/// <summary>
	/// 开票商品详情
	/// </summary>
	public class Piao
	{
		/// <summary>
		/// 教育平台商品编码 需要和税种配置相绑定
		/// </summary>
		public String ItemNo { get; set; }

		/// <summary>
		/// 教育平台商品名称 可以自定义名称会与税种名称一致 如为空 则用税种名称替代,开具到发票上
		/// </summary>
		public String ItemName { get; set; }

		/// <summary>
		/// 教育平台商品价格
		/// </summary>
		public double Amount { get; set; }
	}
}
