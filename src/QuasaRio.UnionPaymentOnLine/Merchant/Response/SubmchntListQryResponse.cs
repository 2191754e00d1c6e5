/*
 * Deserializes a sub-merchant list query: a request_seq plus a list of SubMerchantDto entries,
 * each pairing a sub-merchant number with its name.
 */
using System.Collections.Generic;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{
    /// <summary>
    /// 商户所属代理或主管信息查询
    /// </summary>
    public class SubmchntListQryResponse : BaseResponse
    {
        [Newtonsoft.Json.JsonProperty("request_seq")]
        public string RequestSeq { get; set; }

        /// <summary>
        /// Null, not empty, when the JSON omits submchntDtoList, so check it before iterating.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("submchntDtoList")]
        public List<SubMerchantDto> SubmchntDtoList { get; set; }
    }


    // 商户列表输出参数
    public class SubMerchantDto
    {
        [Newtonsoft.Json.JsonProperty("submerNo")]
        public string SubmerNo { get; set; }

        [Newtonsoft.Json.JsonProperty("submchntName")]
        public string SubmchntName { get; set; }

    }
}
