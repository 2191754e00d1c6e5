/*
 * Deserializes a signature-confirmation result carrying the merchant number, the earlier request's
 * sequence and the outcome. All five values are nullable strings and are null when the JSON omits
 * them.
 */
namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{
    /// <summary>
    /// 商户证件号修改签名确认
    /// </summary>
    public class NmrsCertChangeSignResponse : BaseResponse
    {
        [Newtonsoft.Json.JsonProperty("ums_reg_id")]          public string? UmsRegId { get; set; }  // 银联商户号
        [Newtonsoft.Json.JsonProperty("request_seq")]         public string? RequestSeq { get; set; }  // 原请求序列号
        /// <summary>
        /// apply_status holds the outcome; the message and the reason only describe it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("apply_status")]        public string? ApplyStatus { get; set; }  // 修改申请处理结果
        [Newtonsoft.Json.JsonProperty("apply_status_msg")]    public string? ApplyStatusMsg { get; set; }  // 修改申请状态描述	
        [Newtonsoft.Json.JsonProperty("fail_reason")]         public string? FailReason { get; set; }  // 修改失败原因
    }
}
