using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Finance.Request;

/// <summary>
/// Transaction 202012 lists orders for one TransDate. BeginAmt and EndAmt are nullable longs,
/// unlike the string amounts elsewhere, so an unset bound stays null rather than 0. PageIdx is sent
/// as a string.
/// </summary>
public class PaymentOnOrderBatchQuery : BaseRequest
{
    /// <summary>
    /// 交易代码
    /// </summary>
    public override string TransCode => "202012";

    /// <summary>
    /// 商户号
    /// </summary>
    [JsonProperty("merNo")]
    public string? MerNo { get; set; }

    /// <summary>
    /// 订单类型
    /// </summary>
    [JsonProperty("orderType")]
    public string? OrderType { get; set; }

    /// <summary>
    /// 交易请求日期
    /// </summary>
    [JsonProperty("transDate")]
    public string? TransDate { get; set; }

    /// <summary>
    /// 交易起始金额
    /// </summary>
    [JsonProperty("beginAmt")]
    public long? BeginAmt { get; set; }

    /// <summary>
    /// 交易结束金额
    /// </summary>
    [JsonProperty("endAmt")]
    public long? EndAmt { get; set; }

    /// <summary>
    /// 付款方账号
    /// </summary>
    [JsonProperty("payerAcctNo")]
    public string? PayerAcctNo { get; set; }

    /// <summary>
    /// 付款方名称
    /// </summary>
    [JsonProperty("payerName")]
    public string? PayerName { get; set; }

    /// <summary>
    /// 页数
    /// </summary>
    [JsonProperty("pageIdx")]
    public string? PageIdx { get; set; }
}
