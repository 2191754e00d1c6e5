/*
 * Models the JSON body of a refund call. Newtonsoft writes each property under its JsonProperty
 * name, and Path is marked JsonIgnore so the endpoint stays out of the body. MerOrderId and
 * InstMid are redeclared with new, which hides the base members and gives them string defaults.
 * Set values through this type: code typed as BaseRequest would read the base members instead.
 * SubOrder holds the per-merchant entries for a split refund.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 退款请求参数
    /// </summary>
    public class RefundOrderRequest : BaseRequest
    {
        /// <summary>
        /// 请求路径
        /// </summary>
        [JsonIgnore]
        public override string Path { get => "/v1/netpay/refund"; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        [JsonProperty("merOrderId")]
        new public string MerOrderId { get; set; } = string.Empty;
        /// <summary>
        /// 退款订单号
        /// </summary>
        [JsonProperty("refundOrderId")]
        public string RefundOrderId { get; set; } = string.Empty;
        /// <summary>
        /// 退款金额
        /// </summary>
        [JsonProperty("refundAmount")]
        public int RefundAmount { get; set; }
        /// <summary>
        /// 退款分账商户号 非内集成可直接传需要统一分账时的商户号 接入机构模式：该字段可通过分账信息查询交易查询到
        /// </summary>
        [JsonProperty("mid")]
        public string? Mid { get; set; }
        /// <summary>
        /// 退款分账终端号
        /// </summary>
        [JsonProperty("tid")]
        public string? Tid { get;set; }
        /// <summary>
        /// 机构代码 由接入机构统一对发起方进行分配
        /// </summary>
        [JsonProperty("instMid")]
        new public string InstMid { get; set; } = "YUEDANDEFAULT";
        /// <summary>
        /// 发起方自定义域
        /// </summary>
        [JsonProperty("srcReserve")]
        public string? SrcReserve { get; set; }
        /// <summary>
        /// 平台补贴金额
        /// </summary>
        [JsonProperty("platformAmount")]
        public decimal? PlatformAmount { get; set; }
        /// <summary>
        /// Optional list of split-refund entries, one SubOrder each, left null when the refund is
        /// not split.
        /// </summary>
        [JsonProperty("subOrders")]
        public List<SubOrder>? SubOrders { get; set; }
        /// <summary>
        /// 订单描述
        /// </summary>
        [JsonProperty("refundDesc")]
        public string? RefundDesc { get; set; }
    }

    public class SubOrder
    {
        [JsonProperty("mid")]
        public string? Mid { get;set; }
        [JsonProperty("merOrderId")]
        public string? MerOrderId { get;set; }
        [JsonProperty("refundOrderId")]
        public string? RefundOrderId { get;set; }
        /// <summary>
        /// Integer amount for this entry, the same type as the request's RefundAmount; it is
        /// nullable so that an unset amount stays distinct from zero.
        /// </summary>
        [JsonProperty("totalAmount")]
        public int? TotalAmount { get;set; }
    }
}
