namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 网银支付返回参数
    /// </summary>
    public class WebPayResult
    {
        /// <summary>
        /// 响应HTML
        /// </summary>
        public string RequestWebUrl { get; set; } = string.Empty;
    }
}
