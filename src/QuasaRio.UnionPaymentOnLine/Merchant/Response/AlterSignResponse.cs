/*
 * Reply from AlterMerchantConfirmAutoMode, reporting the change request sequence and its status
 * with the same fields as an AlterQueryInfo entry.
 */
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{
    /// <summary>
    /// IsSuccess looks only at res_code; the outcome of the change is in apply_status.
    /// </summary>
    public class AlterSignResponse : BaseResponse
    {
        /// <summary>
        /// 银联入驻序列号
        /// </summary>
        [JsonProperty("ums_reg_id")]
        public string UmsRegId { get; set; }
        /// <summary>
        /// 变更申请流水
        /// </summary>
        [JsonProperty("request_seq")]
        public string RequestSeq { get; set; }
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
        public string FailReason { get; set; }
    }
}
