/*
 * Common base for the request models: each derived request supplies its endpoint Path, which
 * JsonIgnore keeps out of the body, and inherits msgId, requestTimestamp, mid and tid.
 */
using Newtonsoft.Json;
using System;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// MsgId and RequestTimestamp are filled at construction, with a hyphen-free GUID and the local
    /// time at that moment, not at send time.
    /// </summary>
    public abstract class BaseRequest
    {


        /// <summary>
        /// 路径
        /// </summary>
        [JsonIgnore]
        public abstract string? Path { get; }
        /// <summary>
        /// 接入方请求号为平台方自助生成的唯一请求号，用于幂等控制，建议使用时间戳+序列等尽量使得所有请求流水均不重复
        /// </summary>
        [JsonProperty("msgId")]
        public string MsgId { get; set; } = Guid.NewGuid().ToString("N");


        /// <summary>
        /// <para>请求时间</para>
        /// <para>格式：yyyy-MM-dd HH:mm:ss</para>
        /// </summary>
        [JsonProperty("requestTimestamp")]
        public string RequestTimestamp { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");



        /// <summary>
        /// 商户号为平台商分配的唯一 ID
        /// </summary>
        [JsonProperty("mid")]
        public string Mid { get; set; } = string.Empty;


        /// <summary>
        /// 终端号为平台商分配的终端 ID
        /// </summary>
        [JsonProperty("tid")]
        public string Tid { get; set; } = string.Empty;



    }


}
