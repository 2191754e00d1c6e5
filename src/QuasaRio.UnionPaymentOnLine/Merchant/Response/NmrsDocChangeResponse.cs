/*
 * Deserializes the reply to a certificate-photo change, adding nullable request_seq and ums_reg_id
 * to BaseResponse.
 */
namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{

    /// <summary>
    /// 更换修改商户证件照片
    /// </summary>
    public class NmrsDocChangeResponse : BaseResponse
    {
        [Newtonsoft.Json.JsonProperty("request_seq")]  public string? RequestSeq { get; set; }  //  "请求序列号"
        [Newtonsoft.Json.JsonProperty("ums_reg_id")]   public string? UmsRegId { get; set; }  // "银联商户号"
    }
}
