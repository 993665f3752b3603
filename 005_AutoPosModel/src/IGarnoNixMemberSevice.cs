/*
 * Declares three member operations, each taking one parameter object and returning its own result
 * type.
 */
namespace AutoPosModel
{
    public interface IGarnoNixMemberSevice
    {
        LoginResult GetGarnoNixMember(LoginParam param);
        SettlementResult ConfirmGarnoNixSettlement(SettlementGarnoNixParam param);
        SaleReturnGarnoNixResult GarnoNixSaleReturn(SaleReturnGarnoNixParam param);
    }
}
