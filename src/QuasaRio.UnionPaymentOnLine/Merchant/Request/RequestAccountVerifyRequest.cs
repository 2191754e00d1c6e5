/*
 * Request posted by RequestAccountVerify with a fixed service name. Its two optional fields drop
 * out of the payload when null, because MerchantRequestSend ignores null values.
 */
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request;

public partial class RequestAccountVerifyRequest : BaseRequest
{
    /// <summary> 接口服务名 </summary>
    [JsonProperty("service")]
    public override string Service
    {
        get
        {
            return "request_account_verify";
        }
    }

    /// <summary> 商户提交报文流水号（自动开户时返回的id） </summary>
    [JsonProperty("ums_reg_id")]
    public string? UmsRegId { get; set; }

    /// <summary> 银联账号 </summary>
    [JsonProperty("company_account")]
    public string? CompanyAccount { get; set; }
}
