namespace AliV2CR
{
    /// <summary>What FrmWaitEvmetor does. FrmMain opens it with pay for a barcode payment, which the form runs as
    /// trans (the same value).</summary>
    public enum MyTradeType
    {
        trans = 0,
        pay = trans,
        payquery = 1,
        refund = 2,
        precreate = 3
    }

    /// <summary>Trade states as the payment centre names them (compared through ToString()).</summary>
    public enum ZalreNoTradeStatus
    {
        WAIT_BUYER_PAY,
        TRADE_SUCCESS,
        NOTPAY,
        PAYERROR,
        TRADE_CLOSED,
        REVOKED
    }

    /// <summary>Reply codes of the payment centre (compared through ToString()).</summary>
    public enum ZalreNoReturnCode
    {
        SUCCESS,
        FAIL,
        WAIT_BUYER_PAY
    }

    /// <summary>Wallets; the member names are the wire values of pay_way.</summary>
    public enum EvmetorMobilePayWay
    {
        ALI,
        WX,
        UNIONPAY
    }

    /// <summary>Which screen the cashier finished in (returned as PayReturnToProduct.PayClientOperType).</summary>
    public enum PayClientOperType
    {
        Common,
        QueryOrder,
        cashier
    }

    /// <summary>Refund states of a SwiftPass refund query (compared through ToString()).</summary>
    public enum EvmetorRefundStatus
    {
        SUCCESS,
        PROCESSING,
        NOTSURE
    }

    /// <summary>Pay channels named in evmetor_pay_channel.</summary>
    public enum ZalreNoChannel
    {
        SWIFTPASS
    }
}
