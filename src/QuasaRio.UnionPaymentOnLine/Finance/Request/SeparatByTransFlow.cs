using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Finance.Request;

/// <summary>
/// Transaction 202003 is the order-number counterpart of SeparatByTransAmount and sends MerOrderNo
/// with CardNo. It has no PayType, and Ps has no default, so it may be null.
/// </summary>
public class SeparatByTransFlow : BaseRequest
{
    /// <summary>
    /// 交易代码
    /// </summary>
    public override string TransCode => "202003";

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
    /// 支付金额
    /// </summary>
    [JsonProperty("payAmt")]
    public string? PayAmt { get; set; }

    /// <summary>
    /// 银行卡号
    /// </summary>
    [JsonProperty("cardNo")]
    public string? CardNo { get; set; }

    /// <summary>
    /// 附言
    /// </summary>
    [JsonProperty("ps")]
    public string? Ps { get; set; }
}
