/*
 * Declares the fields that every finance reply shares, each mapped to its JSON name with
 * Newtonsoft attributes. Every result type derives from it, and the error branch in
 * FinanceRequestSend builds one of these to report a failed call.
 */
namespace QuasaRio.UnionPaymentOnLine.Finance.Response
{
    // 基础响应类，包含所有响应共有的基本字段
    public class BaseResponse
    {
        [Newtonsoft.Json.JsonProperty("transCode")]
        public string TransCode { get; set; } // 交易代码

        [Newtonsoft.Json.JsonProperty("verNo")]
        public string VerNo { get; set; } // 版本号

        [Newtonsoft.Json.JsonProperty("srcReqDate")]
        public string SrcReqDate { get; set; } // 请求日期

        [Newtonsoft.Json.JsonProperty("srcReqTime")]
        public string SrcReqTime { get; set; } // 请求时间

        [Newtonsoft.Json.JsonProperty("srcReqId")]
        public string SrcReqId { get; set; } // 请求ID

        [Newtonsoft.Json.JsonProperty("respCode")]
        public string RespCode { get; set; } // 响应代码

        [Newtonsoft.Json.JsonProperty("respMsg")]
        public string RespMsg { get; set; } // 响应消息

        [Newtonsoft.Json.JsonProperty("signature")]
        public string Signature { get; set; } // 签名


        public bool IsSuccess
        {
            get
            {
                // True only when RespCode is exactly this string. A null or any other code gives
                // false, and so does an error result made by the catch branch, which sets only
                // RespMsg.
                return "99999999" == RespCode;
            }
        }
    }
}
