namespace EVMETOR.ThirdPay.Modle 
{
	/// <summary>
	/// Main accepts only Pay (11) and Return (12); None or any other value is rejected.
	/// </summary>
	public enum TransType
	{
		/// <summary>
		/// 没有交易类型
		/// </summary>
		None =0,
		/// <summary>
		/// 支付
		/// </summary>
		Pay = 11,
		/// <summary>
		/// 退
		/// </summary>
		Return = 12
	}
}
