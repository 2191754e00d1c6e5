using Newtonsoft.Json;
using System;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 退款订单查询响应
    /// </summary>
    public class QueryRefundOrderResult : BaseResult
    {
        /// <summary>
        /// 响应时间 yyyy-MM-dd HH:mm:ss
        /// </summary>
        [JsonProperty("responseTimeStamp")]
        public string ResponseTimeStamp { get; set; }

        /// <summary>
        /// 消息号 退款订单查询响应号 C0000
        /// </summary>
        [JsonProperty("msgId")]
        public string MsgId { get; set; }
        /// <summary>
        /// 发起方自定义域
        /// </summary>
        [JsonProperty("srcReserve")]
        public string SrcReserve { get; set; }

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
        /// 交易序列号
        /// </summary>
        [JsonProperty("seqId")]
        public string SeqId { get; set; }

        /// <summary>
        /// 清算参考号
        /// </summary>
        [JsonProperty("settleRefId")]
        public string SettleRefId { get; set; }
        /// <summary>
        /// 订单总金额 分
        /// </summary>
        [JsonProperty("totalAmount")]
        public decimal? TotalAmount { get; set; }
        /// <summary>
        /// 接入机构特约商户简称
        /// </summary>
        [JsonProperty("merName")]
        public string MerName { get; set; }
        /// <summary>
        /// 商户订单号 退款订单用的商户订单号
        /// </summary>
        [JsonProperty("merOrderId")]
        public string MerOrderId { get; set; }
        /// <summary>
        /// 目标订单号 商户要退款的订单号
        /// </summary>
        [JsonProperty("targetOrderId")]
        public string TargetOrderId { get; set; }
        /// <summary>
        /// 目标系统标识 用来定位原订单是哪个系统
        /// </summary>
        [JsonProperty("targetSys")]
        public string TargetSys { get; set; }
        /// <summary>
        /// 目标订单状态 交易当前状态  SC表示待支付 TO表示交易超时  TR表示交易成功 TF表示交易失败  TC表示交易关闭  S0表示已授权待请款 S1表示请款成功  S2表示请款失败 S3表示请款中日初分 S4清分成功支付成功且分账 S5清分失败
        /// </summary>
        [JsonProperty("targetStatus")]
        public string TargetStatus { get; set; }
        /// <summary>
        /// 目标交易商户号 退款交易对应的交易商户号
        /// </summary>
        [JsonProperty("targetMid")]
        public string TargetMid { get; set; }
        /// <summary>
        /// 银行卡号(卡号不返回前6后4或进) 对于快捷支付，卡号完整返回，非快捷支付，尽量返回已经掩码的卡号，如123456******7890
        /// </summary>
        [JsonProperty("bankCardNo")]
        public string BankCardNo { get; set; }
        /// <summary>
        /// 银行信息
        /// </summary>
        [JsonProperty("bankInfo")]
        public string BankInfo { get; set; }
        /// <summary>
        /// 退款资金来源
        /// </summary>
        [JsonProperty("refundFunds")]
        public string RefundFunds { get; set; }
        /// <summary>
        /// 退款资金来源说明
        /// </summary>
        [JsonProperty("refundFundsDesc")]
        public string RefundFundsDesc { get; set; }
        /// <summary>
        /// 原交易返回时间戳
        /// </summary>
        [JsonProperty("payTime")]
        public string PayTime { get; set; }
        /// <summary>
        /// 清算日期 退款清算日期
        /// </summary>
        [JsonProperty("settleDate")]
        public string SettleDate { get; set; }
        /// <summary>
        /// 退款退回金额 退款到账户方的金额，微信渠道无此字段，微信分账时退回渠道方的金额。
        /// </summary>
        [JsonProperty("sendBackAmount")]
        public decimal? SendBackAmount { get; set; }
        /// <summary>
        /// 退款营销金额
        /// </summary>
        [JsonProperty("yxlmAmount")]
        public decimal? YxlmAmount { get; set; }
        /// <summary>
        /// 退款扣回补贴金额
        /// </summary>
        [JsonProperty("refundInvoiceAmount")]
        public decimal? RefundInvoiceAmount { get; set; }
        /// <summary>
        /// 请求时间戳
        /// </summary>
        [JsonProperty("requestTimestamp")]
        public string RequestTimestamp { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        /// <summary>
        /// Merchant number returned with the refund query. It starts as an empty string, and
        /// Newtonsoft leaves a property untouched when its key is missing from the response. So an
        /// absent "mid" reads as "", not null; an explicit JSON null still sets null. Callers
        /// testing whether it is present should check for empty as well as null. Tid below follows
        /// the same rule. The amount fields are nullable decimals instead, so a missing amount
        /// reads as null rather than 0.
        /// </summary>
        [JsonProperty("mid")]
        public string Mid { get; set; } = string.Empty;
        /// <summary>
        /// 平台受理订单号
        /// </summary>
        [JsonProperty("tid")]
        public string Tid { get; set; } = string.Empty;
        /// <summary>
        /// 退款记商户承担的部分营销 分
        /// </summary>
        [JsonProperty("refundMerchantContribute")]
        public string RefundMerchantContribute { get; set; } = string.Empty;
        /// <summary>
        /// 退款记其他参与方承担的部分营销 分
        /// </summary>
        [JsonProperty("refundOtherContribute")]
        public string RefundOtherContribute { get; set; } = string.Empty;
        /// <summary>
        /// 退款单状态 见下面退款单状态 S0-退款请求成功 S1退款中 S2-退款成功 S3-退款失败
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
