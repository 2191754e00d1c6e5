/*
 * Deserializes the reply to an operator certificate change, adding nullable request_seq and
 * ums_reg_id to BaseResponse.
 */
namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{


    /// <summary>
    /// 经营者证件信息修改
    /// </summary>
    public class NmrsMchntCertChangeResponse : BaseResponse
    {

        [Newtonsoft.Json.JsonProperty("request_seq")]   public string? RequestSeq { get; set; }  // "请求序列号",
        [Newtonsoft.Json.JsonProperty("ums_reg_id")]    public string? UmsRegId { get; set; }  // "银联商户号",

    }
}
