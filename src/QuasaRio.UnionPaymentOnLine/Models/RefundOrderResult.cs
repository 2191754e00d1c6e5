using Newtonsoft.Json;
using System;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 退款响应数据
    /// </summary>
    public class RefundOrderResult : BaseResult
    {

        /// <summary>
        /// 响应时间 yyyy-MM-dd HH:mm:ss
        /// </summary>
        [JsonProperty("responseTimeStamp")]
        public string ResponseTimeStamp { get; set; }

        /// <summary>
        /// 消息号 退款响应 F0000
        /// </summary>
        [JsonProperty("msgId")]
        public string MsgId { get; set; }
        /// <summary>
        /// 发起方自定义域
        /// </summary>
        [JsonProperty("srcReserve")]
        public string SrcReserve { get; set; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        [JsonProperty("merOrderId")]
        public string MerOrderId { get; set; }
        /// <summary>
        /// 商户名称
        /// </summary>
        [JsonProperty("merName")]
        public string MerName { get; set; }
        /// <summary>
        /// 请求时间戳
        /// </summary>
        [JsonProperty("requestTimestamp")]
        public string RequestTimestamp { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        /// <summary>
        /// Merchant number in the refund response. Like Tid and the contribute and status strings,
        /// it defaults to "" and stays "" when the response omits the key, so test for empty, not
        /// just null. The amount fields here are decimal?, while RefundOrderRequest.RefundAmount is
        /// an int. Comparing the two needs a conversion.
        /// </summary>
        [JsonProperty("mid")]
        public string Mid { get; set; } = string.Empty;
        /// <summary>
        /// 平台受理单号
        /// </summary>
        [JsonProperty("tid")]
        public string Tid { get; set; } = string.Empty;
        /// <summary>
        /// 交易序列号
        /// </summary>
        [JsonProperty("seqId")]
        public string SeqId { get; set; }
        /// <summary>
        /// 目标交易商户号
        /// </summary>
        [JsonProperty("targetMid")]
        public string TargetMid { get; set; }
        /// <summary>
        /// 目标订单号
        /// </summary>
        [JsonProperty("targetOrderId")]
        public string TargetOrderId { get; set; }
        /// <summary>
        /// 目标订单状态 交易当前状态 SC表示待支付 TO表示交易超时  TR表示交易成功 TF表示交易失败  TC表示交易关闭  S0表示已授权待请款 S1表示请款成功  S2表示请款失败 S3表示请款中日初分 S4清分成功支付成功且分账 S5清分失败
        /// </summary>
        [JsonProperty("targetStatus")]
        public string TargetStatus { get; set; }
        /// <summary>
        /// 目标系统标识 用来定位原订单是哪个系统
        /// </summary>
        [JsonProperty("targetSys")]
        public string TargetSys { get; set; }
        /// <summary>
        /// 订单总金额 分
        /// </summary>
        [JsonProperty("totalAmount")]
        public decimal? TotalAmount { get; set; }
        /// <summary>
        /// 退款金额
        /// </summary>
        [JsonProperty("refundAmount")]
        public decimal? RefundAmount { get; set; }
        /// <summary>
        /// 退款金额来源 ODA优惠 PFD平台补贴 YXF营销账户 SPF商家支付金额
        /// </summary>
        [JsonProperty("refundFunds")]
        public string RefundFunds { get; set; }
        /// <summary>
        /// 退款金额来源说明
        /// </summary>
        [JsonProperty("refundFundsDesc")]
        public string RefundFundsDesc { get; set; }
        /// <summary>
        /// 退款扣回补贴金额 向营销系统申请退款时 携带的退款金额 +全天马 / 沃 尔 玛 全额退 款扣回营销补 贴
        /// </summary>
        [JsonProperty("refundInvoiceAmount")]
        public decimal? RefundInvoiceAmount { get; set; }
        /// <summary>
        /// 退款订单号
        /// </summary>
        [JsonProperty("refundOrderId")]
        public string RefundOrderId { get; set; }
        /// <summary>
        /// 退款目标订单号
        /// </summary>
        [JsonProperty("refundTargetOrderId")]
        public string RefundTargetOrderId { get; set; }
        /// <summary>
        /// 营销金额 +智界付款方-营销-付款方营销优惠金额，+益农高低避让则为退款减免的金额（而非本次发起退款导致的实际减免金额）
        /// </summary>
        [JsonProperty("yxlmAmount")]
        public decimal? YxlmAmount { get; set; }
        /// <summary>
        /// 退款记商户承担的部分营销
        /// </summary>
        [JsonProperty("refundMerchantContribute")]
        public string RefundMerchantContribute { get; set; } = string.Empty;
        /// <summary>
        /// 退款记其他参与方承担的部分营销
        /// </summary>
        [JsonProperty("refundOtherContribute")]
        public string RefundOtherContribute { get; set; } = string.Empty;
        /// <summary>
        /// 退款单状态 见下面退款单状态S0-退款请求成功 S1退款中 S2-退款成功 S3-退款失败
        /// </summary>
        [JsonProperty("status")]
        public string Status { get; set; } = string.Empty;
        /// <summary>
        /// 退款状态 驳回 退款发起请求后退款被驳回。同一订单可多次退，直到达到总退款金额
        /// </summary>
        [JsonProperty("refundStatus")]
        public string RefundStatus { get; set; } = string.Empty;
    }
}
