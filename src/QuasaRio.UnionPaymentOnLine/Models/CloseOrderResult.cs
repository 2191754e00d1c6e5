using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 关闭订单API响应
    /// </summary>
    public class CloseOrderResult : BaseResult
    {
        /// <summary>
        /// 响应时间
        /// </summary>
        [JsonProperty("responseTimestamp")]
        public string? ResponseTimestamp { get; set; }


        /// <summary>
        /// 商户号
        /// </summary>
        [JsonProperty("mid")]
        public string? Mid { get; set; }


        /// <summary>
        /// 终端号
        /// </summary>
        [JsonProperty("tid")]
        public string? Tid { get; set; }


        /// <summary>
        ///  连接系统类型
        /// </summary>
        [JsonProperty("connectSys")]
        public string? ConnectSys { get; set; }


        /// <summary>
        /// 清算日期
        /// </summary>
        [JsonProperty("settleDate")]
        public string? SettleDate { get; set; }


        /// <summary>
        /// 清算参考号/清算流水号
        /// </summary>
        [JsonProperty("settleRefId")]
        public string? SettleRefId { get; set; }


        /// <summary>
        /// 目标系统账户ID
        /// </summary>
        [JsonProperty("targetMid")]
        public string? TargetMid { get; set; }


        /// <summary>
        /// 接入方请求保留域
        /// </summary>
        [JsonProperty("srcReserve")]
        public string? SrcReserve { get; set; }


        /// <summary>
        /// 商户订单号
        /// </summary>
        [JsonProperty("merOrderId")]
        public string? MerOrderId { get; set; }


        /// <summary>
        /// 商户名
        /// </summary>
        [JsonProperty("merName")]
        public string? MerName { get; set; }


        /// <summary>
        /// 交易查询流水号
        /// </summary>
        [JsonProperty("seqId")]
        public string? SeqId { get; set; }


        /// <summary>
        /// 订单状态
        /// </summary>
        [JsonProperty("status")]
        public string? Status { get; set; }


        /// <summary>
        /// 目标系统支付状态
        /// </summary>
        [JsonProperty("targetStatus")]
        public string? TargetStatus { get; set; }


        /// <summary>
        /// 目标系统
        /// </summary>
        [JsonProperty("targetSys")]
        public string? TargetSys { get; set; }


        /// <summary>
        /// 订单总金额
        /// </summary>
        [JsonProperty("totalAmount")]
        public decimal? TotalAmount { get; set; }

    }
}
