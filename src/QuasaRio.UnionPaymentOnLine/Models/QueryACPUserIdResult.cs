using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 闸机开通人脸刷脸付API响应
    /// </summary>
    public class QueryACPUserIdResult : BaseResult
    {
        /// <summary>
        /// 接入方响应的消息⾃ ID，由接入方响应
        /// </summary>
        [JsonProperty("msgId")]
        public string? MsgId { get; set; }


        /// <summary>
        /// 接入方响应的时间，由接入方响应
        /// </summary>
        [JsonProperty("requestTimestamp")]
        public string? RequestTimestamp { get; set; }


        /// <summary>
        /// 接入方请求保留域
        /// </summary>
        [JsonProperty("srcReserve")]
        public string? SrcReserve { get; set; }



        /// <summary>
        /// 业务相关响应数据，仅在 errCode 为 SUCCESS 时返回
        /// 每次用户刷脸调入云闪付侧追踪唯⼀的 Id，用于标识闸机客户
        /// </summary>
        [JsonProperty("userId")]
        public string? UserId { get; set; }


    }
}
