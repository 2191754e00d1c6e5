/*
 * Holds the fields of a change-result message under their JSON names. Unlike the other replies
 * here, it does not derive from BaseResponse, so it has no res_code, res_msg or IsSuccess. No
 * method in MerchantToolsOnLine produces it, so any reader deserializes it on its own.
 */
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{
    /// <summary>
    /// Every value, including the apply_status code, is kept as a string with no parsing.
    /// </summary>
    public class AlterNotifyResult
    {
        /// <summary>
        /// 服务类型
        /// </summary>
        [JsonProperty("service_type")]
        public string ServiceType { get; set; }
        /// <summary>
        /// 银联登记号
        /// </summary>
        [JsonProperty("ums_reg_id")]
        public string UmsRegId { get; set; }
        /// <summary>
        /// 申请状态
        /// </summary>
        [JsonProperty("apply_status")]
        public string ApplyStatus { get; set; }
        /// <summary>
        /// 申请状态描述
        /// </summary>
        [JsonProperty("apply_status_msg")]
        public string ApplyStatusMsg { get; set; }
        /// <summary>
        /// 失败原因
        /// </summary>
        [JsonProperty("fail_reason")]
        public string FailReason  { get; set; }
        /// <summary>
        /// 变更类型
        /// </summary>
        [JsonProperty("change_type")]
        public string ChangeType { get; set; }
        /// <summary>
        /// 银联账号
        /// </summary>
        [JsonProperty("accesser_acct")]
        public string AccesserAcct { get; set; }
    }
}
