namespace AutoPosBLL
{
    /// <summary>
    /// 银行卡终端（银联）交易结果
    /// </summary>
    public class BankModel
    {
        /// <summary>
        /// Plain result holder; Pay_amount and Coint_rate stay 0 unless the terminal result sets
        /// them.
        /// </summary>
        public string Sell_way { get; set; }
        public string Card_no { get; set; }
        public string Pay_way { get; set; }
        public decimal Pay_amount { get; set; }
        public string Memo { get; set; }
        public string Coin_no { get; set; }
        public decimal Coint_rate { get; set; }
        /// <summary>
        /// 终端返回的付款方式/名称（为空时用银联支付设置）
        /// </summary>
        public string payway { get; set; }
        public string payname { get; set; }
    }
}
