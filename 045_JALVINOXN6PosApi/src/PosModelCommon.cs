using System.Data;

// The request and answer shapes the POS API shares with the POS terminals and the takeaway platform service.
namespace JalviNo.eShop.PosModel.common
{
    /// <summary>The takeaway service's answer: ErrorCode "sucess" when it went through.</summary>
    public class ReturnMsg
    {
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>The takeaway service's answer to an order state query.</summary>
    public class RetReturnMsg : ReturnMsg
    {
        public TakeOutInfo Result { get; set; }
    }

    /// <summary>The state of a takeaway order.</summary>
    public class TakeOutInfo
    {
        public string status { get; set; }
        public string refundStatus { get; set; }
    }

    /// <summary>A posted object with its check data.</summary>
    public class CheckdataAndModDto<T>
    {
        public T mod { get; set; }
        public string checkdata { get; set; }
    }

    /// <summary>The stored-value bags to check and their detail rows.</summary>
    public class CertbagFlowValidatorDto
    {
        public string[] certbags_ids { get; set; }
        public DataTable certDetail { get; set; }
    }
}
