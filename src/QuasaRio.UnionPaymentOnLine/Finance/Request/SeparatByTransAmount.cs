using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Finance.Request;

/// <summary>
/// Transaction 202004 works like SeparatByTransFlow, but it is keyed by amount to CardNo with no
/// merchant order number. PayType defaults to "0".
/// </summary>
public class SeparatByTransAmount : BaseRequest
{
    /// <summary>
    /// 交易代码
    /// </summary>
    public override string TransCode => "202004";

    /// <summary>
    /// 商户号
    /// </summary>
    [JsonProperty("merNo")]
    public string? MerNo { get; set; }

    /// <summary>
    /// 银行卡号
    /// </summary>
    [JsonProperty("cardNo")]
    public string? CardNo { get; set; }

    /// <summary>
    /// 转账附言
    /// </summary>
    [JsonProperty("ps")]
    public string? Ps { get; set; }

    /// <summary>
    /// 支付金额
    /// </summary>
    [JsonProperty("payAmt")]
    public string? PayAmt { get; set; }

    /// <summary>
    /// 支付类型
    /// </summary>
    [JsonProperty("payType")]
    public string? PayType { get; set; } = "0";
}
