using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request
{
    public partial class AlterQryRequest : BaseRequest
    {
        /// <summary>
        ///  变更申请流水
        /// 必填
        /// </summary>
        [JsonProperty("request_seq")]
        public string RequestSeq { get; set; }
    }
}
