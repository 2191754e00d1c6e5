/*
 * Holds the envelope fields that every merchant request inherits. Subclasses override Service with
 * a fixed interface name and add their own payload properties. The base Service has no getter
 * body, so it returns null unless it is overridden.
 */
using Newtonsoft.Json;
using System;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request
{
    public class BaseRequest
    {
        /// <summary>
        /// 服务名称,如complex_upload
        /// </summary>
        [JsonProperty("service")]
        public virtual string Service { get;  }

        /// <summary>
        /// 接入方ID
        /// </summary>
        [JsonProperty("accesser_id")]
        public string AccesserId { get; set; } = string.Empty;

        /// <summary>
        /// 签名方式
        /// </summary>
        [JsonProperty("sign_type")]
        public string SignType { get; set; } = "SHA-256";

        /// <summary>
        /// 请求时间,yyyyMMddHHmmss
        /// </summary>
        [JsonProperty("request_date")]
        public string RequestDate { get; set; } = DateTime.Now.ToString("yyyyMMddHHmmss");

        /// <summary>
        /// Built once, when the object is constructed. It is "MR", then a 17-digit local timestamp
        /// to the millisecond, then Random.Next(10000, 99999), which yields 10000 to 99998, so the
        /// result is always 24 characters.
        /// </summary>
        [JsonProperty("request_seq")]
        public string RequestSeq { get; set; } = $"MR{DateTime.Now.ToString("yyyyMMddHHmmssfff")}{new Random().Next(10000, 99999).ToString()}";
    }
}
