/*
 * Carries one stored-value card top-up request: branch, card id and number, amount to add, flow
 * number, cashier, pay amount, password, sales id, memo and pay card number. It also holds boolean
 * switches and a message slot. It can carry a DataTable and a DataSet, so tabular data can travel
 * with the request.
 */
using System;
using System.Data;
namespace JalviNo.eShop.PosModel.vip
{
    public class SavCardAmtDto
    {
        /// <summary>
        /// 门店编号
        /// </summary>
        public string branchNo { get; set; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string cardId { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
        public string cardNo { get; set; }

        /// <summary>
        /// 储值金额
        /// </summary>
        public Decimal addAmt { get; set; }

        /// <summary>
        /// 充值单号
        /// </summary>
        public String flowNo { get; set; }


        /// <summary>
        /// 收银员
        /// </summary>
        public String cashierNo { get; set; }


        /// <summary>
        /// bIsStudy, bPayNeedPass and isManageByArea are plain Booleans that read false unless a
        /// caller sets them.
        /// </summary>
        public Boolean bIsStudy { get; set; }

        public String message { get; set; }

        public Boolean bPayNeedPass { get; set; }
        public Decimal payAmt { get; set; }

        /// <summary>
        /// 储存密码
        /// </summary>
        public String password { get; set; }

        public String saleId { get; set; }

        public String memo { get; set; }

        public Boolean isManageByArea { get; set; }

        public String payCardNum { get; set; }

        /// <summary>
        /// dt and ds are held by reference, so whoever sets them shares the same objects with the
        /// receiver.
        /// </summary>
        public DataTable dt { get; set; }

        public DataSet ds { get; set; }
    }
}
