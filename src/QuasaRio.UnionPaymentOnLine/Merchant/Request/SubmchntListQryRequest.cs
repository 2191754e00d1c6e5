/*
 * Request for the submchnt_list_qry service, sending a merchant number as merNo. The property has
 * no default and stays null until set.
 */
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request;

public class SubmchntListQryRequest : BaseRequest
{
    /// <summary> 接口服务名 </summary>
    [JsonProperty("service")]
    public override string Service
    {
        get
        {
            return "submchnt_list_qry";
        }
    }

    /// <summary> 商户号 </summary>
    [JsonProperty("merNo")]
    public string MerNo { get; set; }
}
