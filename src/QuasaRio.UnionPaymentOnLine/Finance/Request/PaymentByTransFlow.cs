using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Finance.Request;

/// <summary>
/// Transaction 202001 pays against MerOrderNo. PayAmt is a string in fen, so "100" is 1 yuan. Ps
/// defaults to empty, not null.
/// </summary>
public class PaymentByTransFlow : BaseRequest
{
    /// <summary>
    /// 交易代码
    /// </summary>
    public override string TransCode => "202001";

    /// <summary>
    /// 商户号
    /// </summary>
    [JsonProperty("merNo")]
    public string? MerNo { get; set; }

    /// <summary>
    /// 商户订单号
    /// </summary>
    [JsonProperty("merOrderNo")]
    public string? MerOrderNo { get; set; }

    /// <summary>
    /// 支付金额，单位分
    /// </summary>
    [JsonProperty("payAmt")]
    public string? PayAmt { get; set; }

    /// <summary>
    /// 附言
    /// </summary>
    [JsonProperty("ps")]
    public string? Ps { get; set; } = string.Empty;
}
