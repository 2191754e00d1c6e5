using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{
    /// <summary>
    /// Most fields are plain strings exactly as sent. Flags such as isPayable and states such as
    /// contract_state are not converted to bool or enum.
    /// </summary>
    public class ApplyQryResponse : BaseResponse
    {
        //进件申请返回商户端

        /// <summary>
        /// 商户终端上送的商户号
        /// </summary>
        [JsonProperty("accesser_acct")]
        public string AccesserAcct { get; set; }

        /// <summary>
        /// 银联入驻序列号
        /// </summary>
        [JsonProperty("ums_reg_id")]
        public string UmsRegId { get; set; }

        /// <summary>
        /// 商户侧请求流水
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
        /// 返回银联商户号
        /// </summary>
        [JsonProperty("mer_no")]
        public string MerNo { get; set; }

        /// <summary>
        /// 银联商户名称
        /// </summary>
        [JsonProperty("mchntName")]
        public string MchntName { get; set; }

        /// <summary>
        /// 签约主体编号
        /// </summary>
        [JsonProperty("company_no")]
        public string CompanyNo { get; set; }

        /// <summary>
        /// 失败原因
        /// </summary>
        [JsonProperty("fail_reason")]
        public string FailReason { get; set; }
        /// <summary>
        /// 商户合同号列表
        /// </summary>
        [JsonProperty("mapp_info_list")]
        public List<MappInfo> MappInfoList { get; set; }
        /// <summary>
        /// 银联商户是否已入驻可交易标志
        /// </summary>
        [JsonProperty("isPayable")]
        public string IsPayable { get; set; }

        /// <summary>
        /// 合同状态
        /// </summary>
        [JsonProperty("contract_state")]
        public string ContractState { get; set; }

        /// <summary>
        /// 合同状态描述
        /// </summary>
        [JsonProperty("contract_state_msg")]
        public string ContractStateMsg { get; set; }

        /// <summary>
        /// 微信商户号
        /// </summary>
        [JsonProperty("wechatPayRecordMchntNo")]
        public string WechatPayRecordMchntNo { get; set; }

        /// <summary>
        /// 支付宝商户号
        /// </summary>
        [JsonProperty("aliPayRecordMchntNo")]
        public string AliPayRecordMchntNo { get; set; }

        /// <summary>
        /// 银联标准商户号
        /// </summary>
        [JsonProperty("unionPayRecordMchntNo")]
        public string UnionPayRecordMchntNo { get; set; }

        /// <summary>
        /// 商户与清结算服务方关系
        /// </summary>
        [JsonProperty("merMsRelation")]
        public string MerMsRelation { get; set; }

        /// <summary>
        /// 数字人民币参数列表
        /// </summary>
        [JsonProperty("dcepInfoList")]
        public List<DcepInfo> DcepInfoList { get; set; }

        /// <summary>
        /// Uses SubmchntInfo, which holds only an id and a name. SubMerchantInfo in
        /// AlterQryResponse also carries a brief name and a terminal list.
        /// </summary>
        [JsonProperty("submchnt_info_list")]
        public List<SubmchntInfo> SubmchntInfoList { get; set; }

    }
    /// <summary>
    /// TermAppNoList is one string, not a list. ApptypeId decides which of qrcodeQmfUrl or
    /// qrcodeYlUrl applies.
    /// </summary>
    public class MappInfo
    {
        /// <summary>
        /// 合同号
        /// </summary>
        [JsonProperty("mapp_no")]
        public string MappNo { get; set; }
        /// <summary>
        /// 终端入驻流水号列表
        /// </summary>
        [JsonProperty("term_app_no_list")]
        public string TermAppNoList { get; set; }
        /// <summary>
        /// One entry for each card type. Null when the field is absent.
        /// </summary>
        [JsonProperty("card_type_fee_list")]
        public List<CardTypeFee> CardTypeFeeList { get; set; }
        /// <summary>
        /// 接入类型
        /// 直连 01 YL51接入类型为01
        /// QMF 02
        /// 聚合码 03已作废
        /// YL51 04产品开通接入类型为04
        /// </summary>
        [JsonProperty("apptype_id")]
        public string ApptypeId { get; set; }

        /// <summary>
        /// 银联二维码付款码内容，v1.0.38新增，当接入类型为02qmf需上送该参数。
        /// </summary>
        [JsonProperty("qrcodeQmfUrl")]
        public string QrcodeQmfUrl { get; set; }
        /// <summary>
        /// 银联二维码付款码内容，v1.0.38新增，当接入类型为04YL51需上送该参数。
        /// </summary>
        [JsonProperty("qrcodeYlUrl")]
        public string QrcodeYlUrl { get; set; }
        /// <summary>
        /// 微信授权标识
        /// </summary>
        [JsonProperty("wxAuthorized")]
        public string WxAuthorized { get; set; }
        /// <summary>
        /// 支付宝授权标识
        /// </summary>
        [JsonProperty("aliAuthorized")]
        public string AliAuthorized { get; set; }

    }
    /// <summary>
    /// CardFee is a string in percent units, so "0.38" means 0.38%. Callers must parse it
    /// themselves.
    /// </summary>
    public class CardTypeFee
    {
        /// <summary>
        /// 卡种类型
        /// </summary>
        [JsonProperty("card_type")]
        public string CardType { get; set; }
        /// <summary>
        /// 卡种费率-单位%
        /// </summary>
        [JsonProperty("card_fee")]
        public string CardFee { get; set; }
    }
    /// <summary>
    /// MappNo links each entry to the MappInfo that has the same contract number.
    /// </summary>
    public class DcepInfo
    {
        /// <summary>
        /// 合同号
        /// </summary>
        [JsonProperty("mappNo")]
        public string MappNo { get; set; }

        /// <summary>
        /// 开通意愿参数，例如处理中等
        /// </summary>
        [JsonProperty("dcepStatus")]
        public string DcepStatus  { get; set; }
        /// <summary>
        /// 数字钱包机构钱包号
        /// </summary>
        [JsonProperty("walletId")]
        public string WalletId { get; set; }
    }

    /// <summary>
    /// Id and name only, for the submchnt_info_list of ApplyQryResponse.
    /// </summary>
    public class SubmchntInfo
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
    }
}
