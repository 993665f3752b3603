using System;

namespace JalviNo.eShop.PosModel.vip
{
    /// <summary>
    /// Cash top-up request. Card id and card number both travel with it, and amounts are decimals
    /// except the balance and send fields.
    /// </summary>
    public class SavCardAddAmtByRMBDTO
    {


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
        /// <summary>
        /// 赠送规则编码
        /// </summary>
        public string sendCode { get; set; }


        /// <summary>
        /// 赠品数量
        /// </summary>
        public int sendGiftQty { get; set; }

        /// <summary>
        /// 赠品种类数
        /// </summary>
        public int sendGiftCnt { get; set; }

        /// <summary>
        /// sendCnt and sendAmt are strings, unlike the numeric gift counts above them.
        /// </summary>
        public string sendCnt { get; set; }


        public string sendAmt { get; set; }


        /// <summary>
        /// 售货员
        /// </summary>
        public string saleId { get; set; }

        /// <summary>
        /// 充值计划 Y - N
        /// </summary>
        public bool isSavePlan { get; set; }

        /// <summary>
        /// Certificate bag to give with the top-up: per-bag quantity times number of bags. For
        /// example, 2 per bag times 3 bags gives 6.
        /// </summary>
        public String send_certbag_id { get; set; }

        public int send_certbag_perqty { get; set; }

        public int send_certbag_cnt { get; set; }

        /// <summary>
        /// 保留字段
        /// </summary>
        public string other { get; set; }

        /// <summary>
        /// 专款专用 [可储值]
        /// </summary>
        public bool isSpecSav { get; set; }

        /// <summary>
        /// 专用数
        /// </summary>
        public Decimal specAccNum { get; set; }

        /// <summary>
        /// 规则
        /// </summary>
        public String specCheckFlag { get; set; }

        /// <summary>
        /// 商品
        /// </summary>
        public String specCheckItems { get; set; }

        /// <summary>
        /// 专款专用 [可赠送]
        /// </summary>
        public bool isSpecSavSend { get; set; }

        /// <summary>
        /// 专用数
        /// </summary>
        public Decimal specAccNumSend { get; set; }

        /// <summary>
        /// 规则
        /// </summary>
        public String specCheckFlagSend { get; set; }

        /// <summary>
        /// 商品
        /// </summary>
        public String specCheckItemsSend { get; set; }


        public String memoType { get; set; }

        public String voucherNo { get; set; }

        public String memo { get; set; }

        public String payCardNum { get; set; }


        #region 20160412 begin
        /// <summary>
        /// Shift, cashier and store of the top-up. These match the fields in SavCardInverseAmtDto.
        /// </summary>
        public String shiftNumber { get; set; }
        public String cashierNO { get; set; }
        public string storeNo { get; set; }
        #endregion 20160412 end


    }
}
