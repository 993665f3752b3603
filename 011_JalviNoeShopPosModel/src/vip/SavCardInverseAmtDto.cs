using System;

namespace JalviNo.eShop.PosModel.vip
{
    /// <summary>
    /// Reversal of a top-up. It carries the same core fields as SavCardAddAmtByRMBDTO, so keep the
    /// two classes in step.
    /// </summary>
    public class SavCardInverseAmtDto
    {
        #region 20160412 begin
        public string storeNo { get; set; }
        public String cashierNO { get; set; }
        public String shiftNumber { get; set; }
        #endregion 20160412 end
        /// <summary>
        /// 单号
        /// </summary>
        public string sheetNo { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
        public string cardId { get; set; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string cardNo { get; set; }
        /// <summary>
        /// 充值金额
        /// </summary>
        public Decimal addAmt { get; set; }
        /// <summary>
        /// 增加积分
        /// </summary>
        public Decimal addAcc { get; set; }
        /// <summary>
        /// 当前储值余额
        /// </summary>
        public string strRemainAmt { get; set; }
        /// <summary>
        /// 实付金额
        /// </summary>
        public Decimal payAmt { get; set; }
        /// <summary>
        /// 支付账号
        /// </summary>
        public string payType { get; set; }

        public String payCardNum { get; set; }

        public String memoType { get; set; }
        /// <summary>
        /// 售货员
        /// </summary>
        public string saleId { get; set; }
        /// <summary>
        /// 专用数
        /// </summary>
        public Decimal specAccNum { get; set; }
        /// <summary>
        /// 专款专用 [可储值]
        /// </summary>
        public bool isSpecSav { get; set; }

        public String voucherNo { get; set; }

        /// <summary>
        /// Paid marker in the same style as RentFlowDTO.checkdata.
        /// </summary>
        public String checkdata { get; set; }

        public String memo { get; set; }


    }
}
