/*
 * Reply to AcctChangeSend, adding the request sequence to the shared code and message.
 */
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{
    public class AcctchangeSendAmtResponse : BaseResponse
    {
        /// <summary>
        /// 请求流水
        /// </summary>
        [JsonProperty("request_seq")]
        public string RequestSeq { get; set; }
    }
}
