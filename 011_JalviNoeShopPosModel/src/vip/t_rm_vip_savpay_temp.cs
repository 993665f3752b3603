/*
 * Carries one stored-value card payment or refund request and its outcome: card, branch and flow
 * identity, amount, password, operator, cashier and sales id, option switches, and fields filled
 * on return such as flag, message and remaining amounts. CopyTo moves almost all of it onto
 * another instance and sets three optional switches to 0 when they are null. The class is marked
 * serializable and can hold a DataSet beside the scalar fields.
 */
using System;
using System.Data;

namespace JalviNo.eShop.PosModel.vip
{
    [Serializable]
    public class t_rm_vip_savpay_temp
    {
        /// <summary>
        /// 公司名称 绑定 从配置信息中取得
        /// </summary>
        public decimal? com_no { get; set; }

        /// <summary>
        /// 小票单号 绑定　销售主单上的　销售金额
        /// </summary>
        public string flow_no { get; set; }

        /// <summary>
        /// GUID,用来删除tag记录
        /// </summary>
        public string sp_guid { get; set; }

        /// <summary>
        /// 1,为会员消费支付，2,为会 退回换货退款
        /// </summary>
        public int type_flag { get; set; }

        /// <summary>
        /// 门店编号绑定系统参数配置 的门店编号
        /// </summary>
        public string branch_no { get; set; }

        /// <summary>
        /// 会员卡号绑定 电子支付的卡号
        /// </summary>
        public string card_id { get; set; }

        public string card_no { get; set; }

        public string org_timestamp { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string card_pwd { get; set; }
        /// <summary>
        /// 储值支付金额
        /// </summary>
        public decimal? pay_amt { get; set; }

        /// <summary>
        /// 操作员绑定 支付单据上的操作员
        /// </summary>
        public string oper_id { get; set; }

        /// <summary>
        /// Held by reference; CopyTo hands the same DataSet object to the target, so changes made
        /// through either instance show in both.
        /// </summary>
        public DataSet ds { get; set; }


        /// <summary>
        /// 20160409 对应VIP_SAVPAY的 PAY_NUM 今日消费成功次数
        /// </summary>
        public int? pay_num { get; set; }

        /// <summary>
        /// 学习模式支付
        /// </summary>
        public int? isstudy_flag { get; set; }

        /// <summary>
        /// 是否保存充值计划
        /// 与退货相同使用VIP_RESERVE_PLAN_DO
        /// </summary>
        public int? issave_plan { get; set; }


        /// <summary>
        /// 是否勾选支付需要密码 
        /// </summary>
        public int? ispay_needpass { get; set; }

        public int? ismanage_area { get; set; }

        public string cashier_no { get; set; }

        /// <summary>
        /// 营业员
        /// </summary>
        public string sale_id { get; set; }

        /// <summary>
        /// 备注
        /// 储值支付备注为：原交易号+|+原交易日期+|+原交易时间
        /// </summary>
        public string memo { get; set; }

        /// <summary>
        /// Not nullable, so it reads DateTime.MinValue until set, and CopyTo carries that value
        /// over.
        /// </summary>
        public DateTime oper_date { get; set; }

        /// <summary>
        /// Y-正常 审核
        /// </summary>
        public StoredFlag flag { get; set; }


        public string mess { get; set; }


        /// <summary>
        /// 储值支付骗钱价格
        /// </summary>
        public Nullable<Decimal> remaintAmt { get; set; }


        /// <summary>
        /// 储值支付卡名称
        /// </summary>
        public string pay_card_name { get; set; }


        /// <summary>
        /// 卡种类
        /// </summary>
        public string card_type { get; set; }


        public string insert_flag { get; set; }


        public string remain_amt_str { get; set; }


        /// <summary>
        /// 剩余积分
        /// </summary>
        public Decimal? surplusScore { get; set; }


        public int card_source { get; set; }

        #region 复制实体数据

        /// <summary>
        /// Writes this record's values onto savpay field by field and returns true; it has no
        /// failure path of its own, and a null savpay throws at the first assignment. com_no and
        /// sp_guid are not written, so the target keeps what it had for them. Strings and the
        /// DataSet are assigned by reference, while value fields are copied.
        /// </summary>
        public bool CopyTo(t_rm_vip_savpay_temp savpay)
        {
            savpay.flow_no = this.flow_no;
            savpay.branch_no = this.branch_no;
            savpay.card_id = this.card_id;
            savpay.card_no = this.card_no;
            savpay.card_pwd = this.card_pwd;
            savpay.pay_amt = this.pay_amt;
            savpay.oper_id = this.oper_id;
            savpay.ds = this.ds;
            savpay.pay_num = this.pay_num;

            // Null switches become 0: with issave_plan null, isstudy_flag 1 and ispay_needpass
            // null, the target gets 0, 1 and 0. ismanage_area is copied without this step, so a
            // null there stays null.
            savpay.issave_plan = this.issave_plan ?? 0;
            savpay.isstudy_flag = this.isstudy_flag ?? 0;
            savpay.ispay_needpass = this.ispay_needpass ?? 0;
            savpay.oper_date = this.oper_date;
            savpay.ismanage_area = this.ismanage_area;
            savpay.cashier_no = this.cashier_no;
            savpay.sale_id = this.sale_id;
            savpay.memo = this.memo;
            savpay.org_timestamp = this.org_timestamp;
            savpay.flag = this.flag;
            savpay.mess = this.mess;
            savpay.type_flag = this.type_flag;
            savpay.remaintAmt = this.remaintAmt;
            savpay.pay_card_name = this.pay_card_name;
            savpay.card_type = this.card_type;
            savpay.insert_flag = this.insert_flag;
            savpay.remain_amt_str = this.remain_amt_str;
            savpay.surplusScore = this.surplusScore;
            savpay.card_source=this.card_source;
            return true;
        }
        #endregion 复制实体数据
    }

}
