/*
 * Deserializes the reply to a store-information change, adding request_seq and ums_reg_id to
 * BaseResponse.
 */
namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{
    /// <summary>
    /// 门店信息修改
    /// </summary>
    public class NmrsStoreChangeResponse : BaseResponse
    {

        [Newtonsoft.Json.JsonProperty("request_seq")]
        public string RequestSeq { get; set; }   // "请求序列号",

        [Newtonsoft.Json.JsonProperty("ums_reg_id")]
        public string UmsRegId { get; set; }    // "银联商户号"

    }
}
