using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 退款状态查询API请求
    /// </summary>
    public class QueryRefundOrderRequest : BaseRequest
    {
        /// <summary>
        /// 相对链接
        /// </summary>
        [JsonIgnore]
        public override string? Path => "/v1/netpay/refund-query";


        /// <summary>
        /// 机构⼤商户号,默认五联⼤商户号：YUEDANDEFAULT(必传)
        /// </summary>
        [JsonProperty("instMid")]
        public string? InstMid { get; set; } = "YUEDANDEFAULT";


        /// <summary>
        /// 商户订单号
        /// </summary>
        [JsonProperty("merOrderId")]
        public string MerOrderId { get; set; } = string.Empty;

        /// <summary>
        /// 终端号为平台商分配的终端 ID
        /// </summary>
        [JsonProperty("tid")]
        public string? Tid { get; set; }


        /// <summary>
        /// 接入方请求保留域
        /// </summary>
        [JsonProperty("srcReserve")]
        public string? SrcReserve { get; set; }
    }
}
