using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 闸机开通人脸刷脸付API请求
    /// </summary>
    public class QueryACPUserIdRequest : BaseRequest
    {
        /// <summary>
        /// 相对链接
        /// </summary>
        [JsonIgnore]
        public override string? Path => "/v1/netpay/acp/get-userid";


        /// <summary>
        /// 人脸 userAuthCode（data.faceData）
        /// </summary>
        [JsonProperty("userAuthCode")]
        public string? UserAuthCode { get; set; }


        /// <summary>
        /// 接入方请求保留域
        /// </summary>
        [JsonProperty("srcReserve")]
        public string? SrcReserve { get; set; } = string.Empty;


        /// <summary>
        /// 机构⼤商户号,默认五联⼤商户号：YUEDANDEFAULT(必传)
        /// </summary>
        [JsonProperty("instMid")]
        public string? InstMid { get; set; } = "YUEDANDEFAULT";


        /// <summary>
        /// 银联闸机刷脸识别码档位
        /// <para>YUNIDENTIFIER 客户侧使用云识码</para>
        /// <para>GLOBALQR  客户侧使用银联全球码</para>
        /// </summary>
        [JsonProperty("appUpIdentifier")]
        public string? AppUpIdentifier { get; set; } = string.Empty;


    }

}
