using Newtonsoft.Json;
using System;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 预授权撤销返回参数
    /// </summary>
    public class WebPaySecureCancelResult : BaseResult
    {
        /// <summary>
        /// 消息号 支付请求 响应固定值 WEB0002
        /// </summary>
        [JsonProperty("msgId")]
        new public string MsgId { get; set; }
        /// <summary>
        /// 发起方自定义域
        /// </summary>
        [JsonProperty("srcReserve")]
        new public string SrcReserve { get; set; }
        /// <summary>
        /// 预授权订单号
        /// </summary>
        [JsonProperty("merOrderId")]
        new public string MerOrderId { get; set; }
        /// <summary>
        /// 请求时间戳 yyyy-MM-dd HH:mm:ss
        /// </summary>
        [JsonProperty("requestTimestamp")]
        public string RequestTimestamp { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        /// <summary>
        /// 商户号
        /// </summary>
        [JsonProperty("mid")]
        public string Mid { get; set; } = string.Empty;
        /// <summary>
        /// 终端号
        /// </summary>
        [JsonProperty("tid")]
        public string Tid { get; set; } = string.Empty;
        /// <summary>
        /// 预授权状态 PR预授权 RF预授权完成 SR预授权撤销 RR预授权请求中
        /// </summary>
        [JsonProperty("secureStatus")]
        public string SecureStatus { get; set; }
        /// <summary>
        /// 已完成金额 为0或空表示未完成
        /// </summary>
        [JsonProperty("completedAmount")]
        public string CompletedAmount { get; set; }
        /// <summary>
        /// 订单总金额 分
        /// </summary>
        [JsonProperty("totalAmount")]
        new public long TotalAmount { get; set; }
    }
}
