using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 预授权完成参数
    /// </summary>
    public class WebPaySecureComplete : BaseRequest
    {
        /// <summary>
        /// 请求路径
        /// </summary>
        [JsonIgnore]
        public override string Path { get => "/v1/netpay/secure-complete"; }

        /// <summary>
        /// 预授权订单号 附带key值：{key}
        /// </summary>
        [JsonProperty("merOrderId")]
        new public string MerOrderId { get; set; }

        /// <summary>
        /// 已完成金额 不能大于预授权超支比列
        /// </summary>
        [JsonProperty("completedAmount")]
        public string CompletedAmount { get; set; }
        /// <summary>
        /// 机构代码 由接入机构统一对发起方进行分配
        /// </summary>
        [JsonProperty("instMid")]
        new public string InstMid { get; set; } = "YUEDANDEFAULT";
    }
}
