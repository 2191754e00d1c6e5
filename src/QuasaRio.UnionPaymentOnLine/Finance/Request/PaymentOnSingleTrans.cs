using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Finance.Request;

/// <summary>
/// Transaction 202009 makes one transfer to a payee account. It is the only request here whose
/// PayAmt is a non-nullable long in fen, so it defaults to 0 and is never null; 1 yuan is 100.
/// BankNo and BankName identify the payee's bank. Ps, Reserve1 and Reserve2 have no default and may
/// be null.
/// </summary>
public class PaymentOnSingleTrans : BaseRequest
{
    /// <summary>
    /// 交易代码
    /// </summary>
    public override string TransCode => "202009";

    /// <summary>
    /// 商户号
    /// </summary>
    [JsonProperty("merNo")]
    public string? MerNo { get; set; }

    /// <summary>
    /// 账户类型
    /// </summary>
    [JsonProperty("acctType")]
    public string? AcctType { get; set; }

    /// <summary>
    /// 支付金额，单位分
    /// </summary>
    [JsonProperty("payAmt")]
    public long PayAmt { get; set; }

    /// <summary>
    /// 收款方账户名
    /// </summary>
    [JsonProperty("acctName")]
    public string? AcctName { get; set; }

    /// <summary>
    /// 收款方账户号
    /// </summary>
    [JsonProperty("acctNo")]
    public string? AcctNo { get; set; }

    /// <summary>
    /// 开户行联行号
    /// </summary>
    [JsonProperty("bankNo")]
    public string? BankNo { get; set; }

    /// <summary>
    /// 开户行大额行名
    /// </summary>
    [JsonProperty("bankName")]
    public string? BankName { get; set; }

    /// <summary>
    /// 匹配方式
    /// </summary>
    [JsonProperty("matchMode")]
    public string? MatchMode { get; set; }

    /// <summary>
    /// 转账附言
    /// </summary>
    [JsonProperty("ps")]
    public string? Ps { get; set; }

    /// <summary>
    ///  转账摘要
    /// </summary>
    [JsonProperty("resume")]
    public string? Resume { get; set; }

    /// <summary>
    /// 付款方名称
    /// </summary>
    [JsonProperty("payerName")]
    public string? PayerName { get; set; }

    /// <summary>
    /// 付款账户账号
    /// </summary>
    [JsonProperty("payerAcctNo")]
    public string? PayerAcctNo { get; set; }
    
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
