/*
 * Deserializes the complex_upload reply, adding request_seq and ums_reg_id to BaseResponse.
 */
namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{
    /// <summary>
    /// 商户综合开户受理
    /// </summary>
    public class ComplexUploadResponse : BaseResponse
    {
        [Newtonsoft.Json.JsonProperty("request_seq")]
        public string RequestSeq { get; set; }      // 请求序列号
        /// <summary>
        /// Stays null when the reply omits ums_reg_id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ums_reg_id")]
        public string UmsRegId { get; set; }        // 银联商户号 综合开户收银宝时返回

    }
}
