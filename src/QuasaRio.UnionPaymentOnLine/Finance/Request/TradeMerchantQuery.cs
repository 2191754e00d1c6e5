/*
 * Request for transaction code 202006 that carries only a merchant number. It differs from
 * TradeMerchantAmtQuery only in that code.
 */
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Finance.Request;

public class TradeMerchantQuery : BaseRequest
{
    /// <summary>
    /// 交易代码
    /// </summary>
    public override string TransCode => "202006";

    /// <summary>
    /// 商户号
    /// </summary>
    [JsonProperty("merNo")]
    public string? MerNo { get; set; }
}
