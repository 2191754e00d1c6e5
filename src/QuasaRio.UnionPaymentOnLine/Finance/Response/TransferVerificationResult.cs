using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Finance.Response;

/// <summary>
/// Answer to TransferVerification. BalAmt is in fen, so 12345 is 123.45 yuan. It is null when the
/// response omits it.
/// </summary>
public class TransferVerificationResult : BaseResponse
{
    /// <summary>
    /// 商户/渠道号
    /// </summary>
    [JsonProperty("merNo")]
    public string? MerNo { get; set; }

    /// <summary>
    /// 账户类型
    /// </summary>
    [JsonProperty("acctType")]
    public string? AcctType { get; set; }

    /// <summary>
    /// 账户余额(分)
    /// </summary>
    [JsonProperty("balAmt")]
    public long? BalAmt { get; set; }

    /// <summary>
    /// 保留域1
    /// </summary>
    [JsonProperty("reserve1")]
    public string? Reserve1 { get; set; }

    /// <summary>
    /// 保留域2
    /// </summary>
    [JsonProperty("reserve2")]
    public string? Reserve2 { get; set; }
}
