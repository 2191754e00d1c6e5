using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Finance.Request;

/// <summary>
/// Transaction 202011 is a merchant amount query keyed by MerNo and AcctType.
/// </summary>
public class PaymentOnMerchantAmtQuery : BaseRequest
{
    /// <summary>
    /// 交易代码
    /// </summary>
    public override string TransCode => "202011";

    /// <summary>
    /// 商户号
    /// </summary>
    [JsonProperty("merNo")]
    public string? MerNo { get; set; }

    /// <summary>
    /// 账户类型
    /// </summary>
    [JsonProperty("acctType")]
    public string? AcctType { get; set; }
}
