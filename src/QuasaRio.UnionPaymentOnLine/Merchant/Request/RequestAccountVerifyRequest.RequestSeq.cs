using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request
{
    /// <summary>
    /// 请求对公账户验证
    /// </summary>
    public partial class RequestAccountVerifyRequest : BaseRequest
    {
        /// <summary>
        /// 请求流水号
        /// 必填
        /// </summary>
        [JsonProperty("request_seq")]
        public string RequestSeq { get; set; }
    }
}
