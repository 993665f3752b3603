using System.Collections.Generic;

namespace JALVINO.Mall.Service.Model.Web
{
    /// <summary>Answer of the mall API: code 1000 success, 1001 parameters to reload, 2001/2002/2003 partly or not done.</summary>
    public class ResponseBase
    {
        public int code { get; set; }
        public string message { get; set; }
    }

    public class RequestBase
    {
        public string shopId { get; set; }
        public long timestamp { get; set; }
    }

    /// <summary>The body posted to the mall API: data is the AES-encrypted JSON of the request.</summary>
    public class RequestData
    {
        public string shopId { get; set; }
        public string timestamp { get; set; }
        public string data { get; set; }
    }

    /// <summary>抽奖次数: draws added to a member for an order.</summary>
    public class LotteryTime
    {
        public string shopId { get; set; }
        public string orderNo { get; set; }
        public string cardId { get; set; }
        public string openid { get; set; }
        public string lotteryActivityId { get; set; }
        public int addTimes { get; set; }
    }

    /// <summary>data: on code 2001 the order numbers that were taken.</summary>
    public class AddLotteryTimeResponse : ResponseBase
    {
        public List<string> data { get; set; }
    }

    /// <summary>data: the store's lottery activities as the mall sends them.</summary>
    public class LActivityResponse : ResponseBase
    {
        public object data { get; set; }
    }

    /// <summary>A prize exchange of BatchExchangePrizeService.</summary>
    public class LExchangePrize : RequestBase
    {
    }
}
