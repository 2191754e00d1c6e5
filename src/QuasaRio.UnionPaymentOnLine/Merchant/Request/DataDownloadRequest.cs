namespace QuasaRio.UnionPaymentOnLine.Merchant.Request
{
    /// <summary>
    /// 文件下载
    /// </summary>
    public class DataDownloadRequest : BaseRequest
    {
        /// <summary>
        /// 接口名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("service")]
        public override string Service { get => "data_download"; }  // 接口名称

        /// <summary>
        /// MID-商户注册失败的MID文件
        /// </summary>
        [Newtonsoft.Json.JsonProperty("data_type")]
        public string DataType { get; set; } //数据类型
    }
}
