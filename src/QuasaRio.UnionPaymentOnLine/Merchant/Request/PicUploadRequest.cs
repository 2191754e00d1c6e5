/*
 * Request for the pic_upload service, carrying one picture as a base64 string under the key
 * pic_base64.
 */
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request;

public class PicUploadRequest : BaseRequest
{
    /// <summary> 接口服务名 </summary>
    [JsonProperty("service")]
    public override string Service
    {
        get
        {
            return "pic_upload";
        }
    }

    /// <summary> 图片编码 </summary>
    [JsonProperty("pic_base64")]
    public string? PicBase64 { get; set; }
}
