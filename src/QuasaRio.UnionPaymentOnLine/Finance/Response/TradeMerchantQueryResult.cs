/*
 * Maps the merchant information reply, with the same fields as TradeMerchantAmtQueryResult except
 * T0Amt.
 */
namespace QuasaRio.UnionPaymentOnLine.Finance.Response
{
    // TradeMerchantQueryResult 类用于表示交易商户信息查询的响应结果
    public class TradeMerchantQueryResult : BaseResponse
    {
        [Newtonsoft.Json.JsonProperty("merNo")]
        public string MerNo { get; set; } // 商户号

        [Newtonsoft.Json.JsonProperty("merName")]
        public string MerName { get; set; } // 商户名称

        [Newtonsoft.Json.JsonProperty("groupId")]
        public string GroupId { get; set; } // 群组ID

        [Newtonsoft.Json.JsonProperty("topMer")]
        public string TopMer { get; set; } // 顶级商户

        [Newtonsoft.Json.JsonProperty("merLevel")]
        public string MerLevel { get; set; } // 商户级别

        /// <summary>
        /// A string, not a number, so the value is kept as sent and callers must parse it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("canPayAmt")]
        public string CanPayAmt { get; set; } // 可支付金额
    }
}
