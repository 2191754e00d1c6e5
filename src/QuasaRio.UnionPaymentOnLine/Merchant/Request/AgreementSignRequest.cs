/*
 * Builds the agreement_sign request body. It carries the inherited envelope fields, the merchant's
 * ums_reg_id, and a page-type switch serialized under the camelCase key pcOrH5.
 */
namespace QuasaRio.UnionPaymentOnLine.Merchant.Request
{
    /// <summary>
    /// PcOrH5 defaults to an empty string, so it is sent as "" instead of null when the caller
    /// leaves it unset.
    /// </summary>
    public class AgreementSignRequest : BaseRequest
    {
        /// <summary>
        /// 接口名称,协议签署
        /// </summary>
        [Newtonsoft.Json.JsonProperty("service")]
        public override string Service { get => "agreement_sign"; }   

        /// <summary>
        /// 银联商户号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ums_reg_id")]
        public string UmsRegId { get; set; } 

        /// <summary>
        /// h5跳转类型;pc表示跳转到PC签名页面,h5表示跳转到微信签名页面
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pcOrH5")]
        public string PcOrH5 { get; set; } = string.Empty; 
    }
}
