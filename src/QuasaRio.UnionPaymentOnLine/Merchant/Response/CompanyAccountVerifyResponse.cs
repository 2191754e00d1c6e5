using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{
    /// <summary>
    /// 对公账户验证应答
    /// </summary>
    public class CompanyAccountVerifyResponse : BaseResponse
    {
        /// <summary>
        /// 请求流水
        /// 提交银联商户的接口返回，用于后续交易结算等关系查询，建议银方保存该值并映射为自己的商户号
        /// </summary>
        [JsonProperty("request_seq")]
        public string RequestSeq { get; set; }
    }
}
