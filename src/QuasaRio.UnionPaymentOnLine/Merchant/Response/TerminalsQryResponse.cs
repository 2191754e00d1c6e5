/*
 * Deserializes a terminal query. The terminals value arrives as one string, not a list, so any
 * splitting is left to the caller.
 */
namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{
    /// <summary>
    /// 商户终端信息查询
    /// </summary>
    public class TerminalsQryResponse : BaseResponse
    {
        [Newtonsoft.Json.JsonProperty("request_seq")]
        public string RequestSeq { get; set; }

        [Newtonsoft.Json.JsonProperty("terminals")]
        public string Terminals { get; set; }
    }
}
