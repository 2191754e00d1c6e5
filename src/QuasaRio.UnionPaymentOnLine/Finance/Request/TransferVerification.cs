using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Finance.Request;

/// <summary>
/// Transaction 202013 checks an account's balance against PayAmt. PayAmt is a string here, while
/// TransferVerificationResult reports BalAmt as a nullable long in fen, so comparing the two needs
/// a parse.
/// </summary>
public class TransferVerification : BaseRequest
{
    /// <summary>
    /// 交易代码
    /// </summary>
    public override string TransCode => "202013";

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
    /// 账户号
    /// </summary>
    [JsonProperty("acctNo")]
    public string? AcctNo { get; set; }

    /// <summary>
    /// 账户名
    /// </summary>
    [JsonProperty("acctName")]
    public string? AcctName { get; set; }

    /// <summary>
    /// 余额校验金额
    /// </summary>
    [JsonProperty("payAmt")]
    public string? PayAmt { get; set; }

    /// <summary>
    /// 交易日期
    /// </summary>
    [JsonProperty("transDate")]
    public string? TransDate { get; set; }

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
