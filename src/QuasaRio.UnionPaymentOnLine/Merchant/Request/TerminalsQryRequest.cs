/*
 * Request for the terminals_qry service. The merchant number goes out under merchantNo, unlike
 * merNo in the other merchant requests, and the org code defaults to an empty string.
 */
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request;

public class TerminalsQryRequest : BaseRequest
{
    /// <summary> 接口服务名 </summary>
    [JsonProperty("service")]
    public override string Service
    {
        get
        {
            return "terminals_qry";
        }
    }

    /// <summary> 商户号 </summary>
    [JsonProperty("merchantNo")]
    public string? MerchantNo { get; set; }

    /// <summary> 机构号 </summary>
    [JsonProperty("orgCode")]
    public string OrgCode { get; set; } = string.Empty;
}
