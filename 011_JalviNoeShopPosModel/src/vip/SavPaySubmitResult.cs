/*
 * The result of one submit: a flag, a StoredSavDTO Row that the constructor creates, and a card
 * result that stays null until assigned.
 */
namespace JalviNo.eShop.PosModel.vip
{
    public class SavPaySubmitResult : ResponseDto
    {
        public SavPaySubmitResult()
        {
            Row = new StoredSavDTO();
        }

        public StoredFlag flag { get; set; }

        public StoredSavDTO Row { get; set; }

        public SavPayCardResult CardReault { get; set; }
    }
}
