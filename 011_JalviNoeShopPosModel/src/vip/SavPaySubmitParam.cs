/*
 * Wraps one t_rm_vip_savpay_temp record as the request for a submit.
 */
namespace JalviNo.eShop.PosModel.vip
{
    public class SavPaySubmitParam
    {
        public t_rm_vip_savpay_temp savPay { get; set; }
    }
}
