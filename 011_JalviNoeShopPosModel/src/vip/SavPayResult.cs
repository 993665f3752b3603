/*
 * A batch result that pairs one flag with a list of per-submission results; the constructor
 * creates the list empty, so items can be added right away.
 */
using System.Collections.Generic;
namespace JalviNo.eShop.PosModel.vip
{
    public class SavPayResult : ResponseDto
    {
        public SavPayResult()
        {
            Rows = new List<SavPaySubmitResult>();
        }
        public StoredFlag flag { get; set; }
        public List<SavPaySubmitResult> Rows { get; set; }
    }
}
