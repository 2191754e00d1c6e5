using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request
{
    public partial class ApplyQryRequest : BaseRequest
    {
        /// <summary>
        /// 请求流水号
        /// 必填
        /// </summary>
        [JsonProperty("request_seq")]
        public string RequestSeq { get; set; }
    }
}
