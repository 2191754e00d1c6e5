using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Finance.Request;

/// <summary>
/// Transaction 202015 looks up a subsidy transfer by the sender SrcMerNo plus ReqDate and
/// ReqJournalNo.
/// </summary>
public class TransferSubsidyQuery : BaseRequest
{
    /// <summary>
    /// 交易代码
    /// </summary>
    public override string TransCode => "202015";

    /// <summary>
    /// 补贴发放方的商户号
    /// </summary>
    [JsonProperty("srcMerNo")]
    public string? SrcMerNo { get; set; }

    /// <summary>
    /// 请求日期
    /// </summary>
    [JsonProperty("reqDate")]
    public string? ReqDate { get; set; }

    /// <summary>
    /// 请求流水号
    /// </summary>
    [JsonProperty("reqJournalNo")]
    public string? ReqJournalNo { get; set; }
}
