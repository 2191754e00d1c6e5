/*
 * Deserialization target for an onboarding result. ComplexUploadNotifyResult holds status text and
 * merchant numbers, and it nests a ResultMappInfo list in which each entry has its own
 * ResultCardTypeFee list. Unlike the response types in the other files, ComplexUploadNotifyResult
 * does not derive from BaseResponse. Every value, including codes and fees, arrives as a string.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{
    /// <summary>
    /// The nullable list and the three payment-channel merchant numbers are null when the JSON
    /// omits them.
    /// </summary>
    public class ComplexUploadNotifyResult
    {
        [JsonProperty("res_code")]
        public string ResCode { get; set; }        // 响应状态码

        [JsonProperty("accesser_acct")]
        public string AccesserAcct { get; set; } 

        [JsonProperty("ums_reg_id")]
        public string UmsRegId { get; set; }                  // 银联商户号

        /// <summary>
        /// The status is a string, so it is compared as text, not as a number or an enum.
        /// </summary>
        [JsonProperty("apply_status")]
        public string ApplyStatus { get; set; }               // 开户申请处理结果:成功/失败/申请中

        [JsonProperty("apply_status_msg")]
        public string ApplyStatusMsg { get; set; }

        [JsonProperty("mer_no")]
        public string MerNo { get; set; }                     // 核心生产商户号

        [JsonProperty("company_no")]
        public string CompanyNo { get; set; }                 // 清算平台商户号

        [JsonProperty("fail_reason")]
        public string FailReason { get; set; }                // 商户开户失败时返回


        /// <summary>
        /// 商户应用信息列表
        /// </summary>
        [JsonProperty("mapp_info_list")]
        public List<ResultMappInfo>? MappInfoList { get; set; }


        /// <summary>
        /// 微信支付宝聚合码商户号(微信商户号)(新增字段)
        /// </summary>
        [JsonProperty("wechatPayRecordMchntNo")]
        public String? WechatPayRecordMchntNo { get; set; }

        /// <summary>
        /// 微信支付宝聚合码商户号(支付宝商户号)(新增字段)
        /// </summary>
        [JsonProperty("aliPayRecordMchntNo")]
        public String? AliPayRecordMchntNo { get; set; }

        /// <summary>
        /// 微信支付宝聚合码商户号(银联商户号)(新增字段)
        /// </summary>
        [JsonProperty("unionPayRecordMchntNo")]
        public String? UnionPayRecordMchntNo { get; set; }

    }

    /// <summary>
    /// Each entry describes one application. TermAppNoList is a single string, not a list.
    /// </summary>
    public class ResultMappInfo
    {
        /// <summary>
        /// 应用商户号
        /// </summary>
        [JsonProperty("mapp_no")]
        public string? MappNo { get; set; }

        /// <summary>
        /// 终端应用号列表
        /// </summary>
        [JsonProperty("term_app_no_list")]
        public string? TermAppNoList { get; set; }

        /// <summary>
        /// 应用类型编号
        /// </summary>
        [JsonProperty("apptype_id")]
        public string? ApptypeId { get; set; }

        /// <summary>
        /// 卡种费率信息列表
        /// </summary>
        [JsonProperty("card_type_fee_list")]
        public List<ResultCardTypeFee>? CardTypeFeeList { get; set; }
    }

    /// <summary>
    /// One fee per card type. CardFee is text and must be parsed before any arithmetic.
    /// </summary>
    public class ResultCardTypeFee
    {
        [JsonProperty("card_type")]
        public string? CardType { get; set; } 

        [JsonProperty("card_fee")]
        public string? CardFee { get; set; } 
    }


}
