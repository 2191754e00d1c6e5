/*
 * Request body for closing an order by merchant order number, sent with the msgId and timestamp
 * inherited from BaseRequest; InstMid falls back to a fixed default when the caller leaves it
 * unset.
 */
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 关闭订单API请求
    /// </summary>
    public class CloseOrderRequest : BaseRequest
    {

        /// <summary>
        /// Endpoint path only; JsonIgnore keeps it out of the serialized body.
        /// </summary>
        [JsonIgnore]
        public override string? Path => "/v1/netpay/close";


        /// <summary>
        /// 商户订单号
        /// </summary>
        [JsonProperty("merOrderId")]
        public string? MerOrderId { get; set; }



        /// <summary>
        /// 操作方商户号
        /// </summary>
        [JsonProperty("mid")]
        public string? Mid { get; set; }

        /// <summary>
        /// 操作方终端号
        /// </summary>
        [JsonProperty("tid")]
        public string? Tid { get; set; }


        /// <summary>
        /// 接入方请求保留域
        /// </summary>
        [JsonProperty("srcReserve")]
        public string? SrcReserve { get; set; }



        /// <summary>
        /// 机构号
        /// </summary>
        [JsonProperty("instMid")]
        public string? InstMid { get; set; } = "YUEDANDEFAULT";
    }
}
