/*
 * Reply shape for QueryAlterMerchant: the change requests found for a registration id, plus the
 * contracts with their sub-merchants. Newtonsoft fills the nested lists from the JSON reply. A
 * list absent from the reply stays null rather than empty, so check it before iterating.
 */
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{
    public class AlterQryResponse : BaseResponse
    {
        /// <summary>
        /// 银联入驻序列号
        /// </summary>
        [JsonProperty("ums_reg_id")]
        public string UmsRegId { get; set; }

        /// <summary>
        /// Each entry describes one change request with its own status and failure text.
        /// </summary>
        [JsonProperty("alterQryList")]
        public List<AlterQueryInfo> AlterQryList { get; set; }

        /// <summary>
        /// 银联商户号
        /// </summary>
        [JsonProperty("mchnt_id")]
        public string MchntId { get; set; }
        /// <summary>
        /// 商户合同号列表
        /// </summary>
        [JsonProperty("mapp_info_list")]
        public List<QryMappInfo> MappInfoList { get; set; }
    }
    /// <summary>
    /// ApplyStatus and FailReason are per entry, so several changes under one registration id each
    /// report their own outcome.
    /// </summary>
    public class AlterQueryInfo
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
    /// <summary>
    /// One contract number together with the sub-merchants listed under it.
    /// </summary>
    public class QryMappInfo
    {
        /// <summary>
        /// 合同号
        /// </summary>
        [JsonProperty("mapp_no")]
        public string MappNo { get; set; }
        [JsonProperty("submchnt_info_list")]
        public List<SubMerchantInfo> SubmchntInfoList { get; set; }
    }
    /// <summary>
    /// TermAppNoList is one string, not a collection, so several numbers stay joined in the text as
    /// received.
    /// </summary>
    public class SubMerchantInfo
    {
        /// <summary>
        /// 银联子商户号
        /// </summary>
        [JsonProperty("submchntId")]
        public string SubmchntId { get; set; }
        /// <summary>
        /// 银联子商户名称
        /// </summary>
        [JsonProperty("submchntName")]
        public string SubmchntName { get; set; }
        /// <summary>
        /// 银联子商户简称
        /// </summary>
        [JsonProperty("submchntBriefName")]
        public string SubmchntBriefName { get; set; }
        /// <summary>
        /// 终端进件流水号列表
        /// </summary>
        [JsonProperty("term_app_no_list")]
        public string TermAppNoList { get; set; }

    }
}
