using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Finance.Request;

/// <summary>
/// Transaction 202007 returns details for MerNo on TransDate. QueryItem and QueryValue form one
/// condition-and-value pair.
/// </summary>
public class TradeDetailsQuery : BaseRequest
{
    /// <summary>
    /// 交易代码
    /// </summary>
    public override string TransCode => "202007";

    /// <summary>
    /// 商户号
    /// </summary>
    [JsonProperty("merNo")]
    public string? MerNo { get; set; }

    /// <summary>
    /// 请求日期
    /// </summary>
    [JsonProperty("transDate")]
    public string? TransDate { get; set; }

    /// <summary>
    /// 查询条件
    /// </summary>
    [JsonProperty("queryItem")]
    public string? QueryItem { get; set; }

    /// <summary>
    /// 取值信息
    /// </summary>
    [JsonProperty("queryValue")]
    public string? QueryValue { get; set; }
}
