/*
 * Deserializes the reply to a legal-person certificate change, adding nullable request_seq and
 * ums_reg_id to BaseResponse.
 */
namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{
    /// <summary>
    /// 法人证件号修改
    /// </summary>
    public class NmrsLegalmanCertChangeResponse : BaseResponse
    {

        [Newtonsoft.Json.JsonProperty("request_seq")]   public string? RequestSeq { get; set; }  // 请求序列号
        [Newtonsoft.Json.JsonProperty("ums_reg_id")]    public string? UmsRegId { get; set; }  // 银联商户号
    }
}
