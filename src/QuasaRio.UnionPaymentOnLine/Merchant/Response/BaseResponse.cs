using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{
    /// <summary>
    /// 返回消息
    /// </summary>
    public class BaseResponse
    {
        /// <summary>
        /// 响应码
        /// </summary>
        [JsonProperty("res_code")]
        public string ResCode { get; set; }

        /// <summary>
        /// 响应信息
        /// </summary>
        [JsonProperty("res_msg")]
        public string ResMsg { get; set; }
        /// <summary>
        /// 验收签名通过并成功返回报文
        /// </summary>
        public bool IsSuccess { get { return ResCode == "0000" || ResCode == "1057"; } }
    }
}
