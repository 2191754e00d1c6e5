using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 预下单API响应
    /// </summary>
    public class AliPayOrderResult : BaseResult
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
        /// 接入方请求号
        /// </summary>
        [JsonProperty("msgId")]
        public string? MsgId { get; set; }

        /// <summary>
        /// 接入方请求保留域
        /// </summary>
        [JsonProperty("srcReserve")]
        public string? SrcReserve { get; set; }


        /// <summary>
        /// 商户名
        /// </summary>
        [JsonProperty("merName")]
        public string? MerName { get; set; }



        /// <summary>
        /// 商户订单号
        /// </summary>
        [JsonProperty("merOrderId")]
        public string? MerOrderId { get; set; }


        /// <summary>
        /// 划款查询流水号
        /// </summary>
        [JsonProperty("seqId")]
        public string? SeqId { get; set; }


        /// <summary>
        /// 划款参考号
        /// </summary>
        [JsonProperty("settleRefId")]
        public string? SettleRefId { get; set; }


        /// <summary>
        /// 订单状态
        /// <para>PAYING：订单创建并且开始支付状态 </para>
        /// <para>SETTLING：交易成功金额结算状态 </para>
        /// <para>SUCCESS：交易成功结算成功状态 </para>
        /// <para>FINISHED：交易成功后又全额退款成功状态 </para>
        /// <para>FAIL：交易失败 </para>
        /// <para>CLOSED：用户主动关闭交易 </para>
        /// </summary>
        [JsonProperty("status")]
        public string? Status { get; set; }



        /// <summary>
        /// 订单总金额
        /// </summary>
        [JsonProperty("totalAmount")]
        public decimal? TotalAmount { get; set; }



        /// <summary>
        /// 目标系统平台订单号
        /// </summary>
        [JsonProperty("targetOrderId")]
        public string? TargetOrderId { get; set; }


        /// <summary>
        /// 目标系统平台
        /// <para>ALI</para>
        /// <para>WECHAT</para>
        /// <para>UNION</para>
        /// </summary>
        [JsonProperty("targetSys")]
        public string? TargetSys { get; set; }


        /// <summary>
        /// 目标系统支付状态
        /// <para>WAIT_BUYER_PAY ：等待用户付款</para>
        /// <para>SUCCESS ：交易成功（退款时不会返回此状态）</para>
        /// <para>TRADE_SUCCESS ：交易成功（退款时不会返回此状态）</para>
        /// </summary>
        [JsonProperty("targetStatus")]
        public string? TargetStatus { get; set; }



        /// <summary>
        /// 支付请求信息
        /// </summary>
        [JsonProperty("jsPayRequest")]
        public JToken? JsPayRequest { get; set; }


        /// <summary>
        /// 跳转地址
        /// </summary>
        [JsonProperty("redirectUrl")]
        public string? RedirectUrl { get; set; }


        /// <summary>
        /// 目标系统账户ID
        /// </summary>
        [JsonProperty("targetMid")]
        public string? TargetMid { get; set; }

    }
}
