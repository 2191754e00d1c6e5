/*
 * Adds a single request_seq string to BaseResponse for an account verification reply.
 */
namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{
    public class RequestAccountVerifyResponse : BaseResponse
    {
        [Newtonsoft.Json.JsonProperty("request_seq")]
        public string RequestSeq { get; set; }      // 请求序列号
    }
}
