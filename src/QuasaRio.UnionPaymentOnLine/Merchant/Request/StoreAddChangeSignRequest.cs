/*
 * Request for the store_add_change_sign service, sending only its fixed service name and the
 * ums_reg_id value.
 */
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request;

public class StoreAddChangeSignRequest : BaseRequest
{
    /// <summary> 接口服务名 </summary>
    [JsonProperty("service")]
    public override string Service
    {
        get
        {
            return "store_add_change_sign";
        }
    }
    [JsonProperty("ums_reg_id")]
    public string? UmsRegId { get; set; }
}
