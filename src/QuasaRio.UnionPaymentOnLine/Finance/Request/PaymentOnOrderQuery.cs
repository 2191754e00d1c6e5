using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Finance.Request;

/// <summary>
/// Transaction 202010 looks up a single order under MerNo by OrderType, TransDate and the
/// ReqJournalNo of the original request.
/// </summary>
public class PaymentOnOrderQuery : BaseRequest
{
    /// <summary>
    /// 交易代码
    /// </summary>
    public override string TransCode => "202010";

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
    /// 交易请求流水号
    /// </summary>
    [JsonProperty("reqJournalNo")]
    public string? ReqJournalNo { get; set; }
}
