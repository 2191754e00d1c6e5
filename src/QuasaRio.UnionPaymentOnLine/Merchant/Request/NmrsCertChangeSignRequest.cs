/*
 * Request for the nmrs_cert_change_sign service. It sends the registration id from automatic
 * account opening and a PC/H5 flag that is an empty string when unset.
 */
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request;

public class NmrsCertChangeSignRequest : BaseRequest
{
    /// <summary> 接口名称 </summary>
    [JsonProperty("service")]
    public override string Service
    {
        get
        {
            return "nmrs_cert_change_sign";
        }
    }

    /// <summary> 商户提交报文流水号（自动开户时返回的id） </summary>
    [JsonProperty("ums_reg_id")]
    public string? UmsRegId { get; set; }

    /// <summary> PC或H5标识（可选参数） </summary>
    [JsonProperty("pcOrH5")]
    public string PcOrH5 { get; set; } = string.Empty;
}
