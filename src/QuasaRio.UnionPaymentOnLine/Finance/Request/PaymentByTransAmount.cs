using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Finance.Request;

/// <summary>
/// Transaction 202002 pays an amount with no merchant order number. PayAmt is a string, and Ps
/// defaults to empty rather than null.
/// </summary>
public class PaymentByTransAmount : BaseRequest
{
    /// <summary>
    /// 交易代码
    /// </summary>
    public override string TransCode => "202002";

    /// <summary>
    /// 商户号
    /// </summary>
    [JsonProperty("merNo")]
    public string? MerNo { get; set; }

    /// <summary>
    /// 支付金额
    /// </summary>
    [JsonProperty("payAmt")]
    public string? PayAmt { get; set; }

    /// <summary>
    /// 附言
    /// </summary>
    [JsonProperty("ps")]
    public string? Ps { get; set; } = string.Empty;
}
