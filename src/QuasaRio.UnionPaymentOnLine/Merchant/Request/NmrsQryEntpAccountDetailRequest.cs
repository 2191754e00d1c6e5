/*
 * Request for the nmrs_qry_entp_account_detail service; it adds no fields to BaseRequest.
 */
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request;

public class NmrsQryEntpAccountDetailRequest : BaseRequest
{
    /// <summary> 接口服务名 </summary>
    [JsonProperty("service")]
    public override string Service
    {
        get { return "nmrs_qry_entp_account_detail"; }
    }
}
