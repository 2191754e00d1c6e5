using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Finance.Request;

/// <summary>
/// Transaction 202014 moves a subsidy from SrcMerNo to TargetMerNo, which may be a merchant number
/// or a phone number. PayAmt is in fen. The optional fields default to empty strings, not null.
/// </summary>
public class TransferSubsidy : BaseRequest
{
    /// <summary>
    /// 交易代码
    /// </summary>
    public override string TransCode => "202014";

    /// <summary>
    /// 补贴发放方的商户号
    /// </summary>
    [JsonProperty("srcMerNo")]
    public string? SrcMerNo { get; set; }

    /// <summary>
    /// 补贴接收方的商户号或手机号
    /// </summary>
    [JsonProperty("targetMerNo")]
    public string? TargetMerNo { get; set; }

    /// <summary>
    /// 补贴金额 单位分
    /// </summary>
    [JsonProperty("payAmt")]
    public string? PayAmt { get; set; }

    /// <summary>
    /// 业务类型
    /// </summary>
    [JsonProperty("bussType")]
    public string? BussType { get; set; } = string.Empty;

    /// <summary>
    /// 附言
    /// </summary>
    [JsonProperty("remark")]
    public string? Remark { get; set; } = string.Empty;

    /// <summary>
    /// 原交易订单号
    /// </summary>
    [JsonProperty("srcMerOrderNo")]
    public string? SrcMerOrderNo { get; set; } = string.Empty;

    /// <summary>
    /// 原交易支付金额
    /// </summary>
    [JsonProperty("srcPayAmt")]
    public string? SrcPayAmt { get; set; } = string.Empty;
}
