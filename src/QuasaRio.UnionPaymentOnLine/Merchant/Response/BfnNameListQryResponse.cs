/*
 * Reply from QueryBfnNameList. Both name lists arrive as single strings that default to empty, so
 * a reply that omits them leaves "" rather than null. Splitting on the tilde is left to the
 * reader.
 */
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{
    public class BfnNameListQryResponse : BaseResponse
    {
        /// <summary>
        /// 请求流水
        /// </summary>
        [JsonProperty("request_seq")]
        public string RequestSeq { get; set; }
        /// <summary>
        /// 银联受理机构
        /// 分隔符“~”（半角波浪号）
        /// </summary>
        [JsonProperty("bfnNameList")]
        public string BfnNameList { get; set; } = string.Empty;
        /// <summary>
        /// 银联股东名称列表
        /// </summary>
        [JsonProperty("shareholderNameList")]
        public string ShareholderNameList { get; set; } = string.Empty;
    }
}
