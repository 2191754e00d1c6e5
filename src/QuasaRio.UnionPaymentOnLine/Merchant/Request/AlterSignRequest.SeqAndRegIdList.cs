using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request
{
    public partial class AlterSignRequest : BaseRequest
    {
        /// <summary>
        /// 请求流水号
        /// 必填
        /// </summary>
        [JsonProperty("request_seq")]
        public string RequestSeq { get; set; }

        /// <summary>
        /// 银联入驻序列号列表
        /// 必填
        /// 允许多个入驻序列号，用“;”分隔。注意：必须是同一返佣龙头下的商户，且必须存在分润相关的字段变化，否则只保存变更申请，需要再统一一次一起提交
        /// </summary>
        [JsonProperty("ums_reg_id_list")]
        public string UmsRegIdList { get; set; }
    }
}
