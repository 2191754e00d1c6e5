using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Finance.Request;

/// <summary>
/// Transaction 202008 finds a merchant request by its ReqDate and ReqJournalNo. The result echoes
/// these back in its Output fields.
/// </summary>
public class TradeOprateQuery : BaseRequest
{
    /// <summary>
    /// 交易代码
    /// </summary>
    public override string TransCode => "202008";

    /// <summary>
    /// 商户号
    /// </summary>
    [JsonProperty("merNo")]
    public string? MerNo { get; set; }

    /// <summary>
    /// 商户请求日期
    /// </summary>
    [JsonProperty("reqDate")]
    public string? ReqDate { get; set; }

    /// <summary>
    /// 商户请求流水号
    /// </summary>
    [JsonProperty("reqJournalNo")]
    public string? ReqJournalNo { get; set; }
}
