using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 网银预授权撤销参数
    /// </summary>
    public class WebPaySecureCancel : BaseRequest
    {
        /// <summary>
        /// 请求路径
        /// </summary>
        [JsonIgnore]
        public override string Path { get => "/v1/netpay/secure-cancel"; }

        /// <summary>
        /// 预授权订单号
        /// </summary>
        [JsonProperty("merOrderId")]
        new public string MerOrderId { get; set; }
        /// <summary>
        ///  机构代码 由接入机构统一对发起方进行分配
        /// </summary>
        [JsonProperty("instMid")]
        new public string InstMid { get; set; } = "YUEDANDEFAULT";
    }
}
