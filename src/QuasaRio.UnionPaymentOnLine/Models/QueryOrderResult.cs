/*
 * Holds the trade status query response, adding the order's identifiers, status and amounts to the
 * errCode, errMsg and IsSucceed inherited from BaseResult, each bound to its JSON key by
 * JsonProperty. Several strings start as empty instead of null, so a field missing from the
 * response reads as "" and string calls on it need no null check. Most amounts are nullable
 * decimals, so an absent amount stays null rather than becoming 0, which lets callers tell not
 * reported from zero. PayTime is a non-nullable DateTime, so an absent payTime leaves
 * DateTime.MinValue.
 */
using Newtonsoft.Json;
using System;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 交易状态查询API响应
    /// </summary>
    public class QueryOrderResult : BaseResult
    {



        /// <summary>
        /// Initialized to the local clock at construction, so when the response omits
        /// requestTimestamp the object reports the moment it was deserialized, not a server time;
        /// an explicit null in the JSON would overwrite this default.
        /// </summary>
        [JsonProperty("requestTimestamp")]
        public string RequestTimestamp { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// Empty string, not null, when the response carries no mid, so string methods can be
        /// called on it directly.
        /// </summary>
        [JsonProperty("mid")]
        public string Mid { get; set; } = string.Empty;

        /// <summary>
        /// Same empty-string default as Mid when tid is absent.
        /// </summary>
        [JsonProperty("tid")]
        public string Tid { get; set; } = string.Empty;
        /// <summary>
        /// 交易完成时间
        /// </summary>
        [JsonProperty("payTime")]
        public DateTime PayTime { get; set; }


        /// <summary>
        /// Empty when absent; unlike the request models, no institution default is filled in here.
        /// </summary>
        [JsonProperty("instMid")]
        public string InstMid { get; set; } = string.Empty;

        /// <summary>
        /// 接入方请求号
        /// </summary>
        [JsonProperty("msgId")]
        public string? MsgId { get; set; }


        /// <summary>
        /// 接入⽅请求保留域
        /// </summary>
        [JsonProperty("srcReserve")]
        public string? SrcReserve { get; set; }



        /// <summary>
        /// 交易资金明细信息
        /// </summary>
        [JsonProperty("billFunds")]
        public string BillFunds { get; set; } = string.Empty;

        /// <summary>
        /// Raw text with an empty default; any breakdown inside it is left for the caller to parse.
        /// </summary>
        [JsonProperty("billFundsDesc")]
        public string BillFundsDesc { get; set; } = string.Empty;

        /// <summary>
        /// Held as a string, unlike the decimal amounts in this class: a value such as "0.01" stays
        /// text, so the caller must parse it before arithmetic, and an absent field leaves it empty
        /// rather than 0.
        /// </summary>
        [JsonProperty("couponMerchantContribute")]
        public string CouponMerchantContribute { get; set; } = string.Empty;


        /// <summary>
        /// Same string handling as CouponMerchantContribute: parse before use, and treat empty as
        /// not reported.
        /// </summary>
        [JsonProperty("couponOtherContribute")]
        public string CouponOtherContribute { get; set; } = string.Empty;


        /// <summary>
        /// 商家代金券的金额
        /// </summary>
        [JsonProperty("couponAmount")]
        public decimal? CouponAmount { get; set; }


        /// <summary>
        /// 附加数据
        /// </summary>
        [JsonProperty("attachedData")]
        public string? AttachedData { get; set; }


        /// <summary>
        /// 交易支付流水号
        /// </summary>
        [JsonProperty("seqId")]
        public string? SeqId { get; set; }


        /// <summary>
        /// 清算参考号/清算流水号
        /// </summary>
        [JsonProperty("settleRefId")]
        public string? SettleRefId { get; set; }


        /// <summary>
        /// 退款参考号
        /// </summary>
        [JsonProperty("refId")]
        public string? RefId { get; set; }


        /// <summary>
        /// 订单总金额
        /// </summary>
        [JsonProperty("totalAmount")]
        public decimal? TotalAmount { get; set; }


        /// <summary>
        /// 商户名
        /// </summary>
        [JsonProperty("merName")]
        public string? MerName { get; set; }


        /// <summary>
        /// 商户订单号
        /// </summary>
        [JsonProperty("merOrderId")]
        public string? MerOrderId { get; set; }


        /// <summary>
        /// 交易状态
        /// </summary>
        [JsonProperty("status")]
        public string Status { get; set; } = string.Empty;


        /// <summary>
        /// 外部系统平台订单号
        /// </summary>
        [JsonProperty("targetOrderId")]
        public string? TargetOrderId { get; set; }


        /// <summary>
        /// 目标系统
        /// </summary>
        [JsonProperty("targetSys")]
        public string? TargetSys { get; set; }


        /// <summary>
        /// 目标系统支付状态
        /// </summary>
        [JsonProperty("targetStatus")]
        public string? TargetStatus { get; set; }


        /// <summary>
        /// 微信/支付宝付款方 ID
        /// </summary>
        [JsonProperty("buyerId")]
        public string? BuyerId { get; set; }


        /// <summary>
        /// 外部系统账户ID
        /// </summary>
        [JsonProperty("targetMid")]
        public string? TargetMid { get; set; }


        /// <summary>
        /// 银行卡号
        /// </summary>
        [JsonProperty("bankCardNo")]
        public string? BankCardNo { get; set; }


        /// <summary>
        /// 交易付款码，传卡号的前8后4位
        /// </summary>
        [JsonProperty("bankInfo")]
        public string? BankInfo { get; set; }


        /// <summary>
        /// 用户实际支付的金额，包含营销抵扣的
        /// </summary>
        [JsonProperty("buyerPayAmount")]
        public decimal? BuyerPayAmount { get; set; }


        /// <summary>
        /// 买家登录账户，支付宝则为登录邮箱或手机号
        /// </summary>
        [JsonProperty("buyerUsername")]
        public string? BuyerUsername { get; set; }


        /// <summary>
        /// 交易中用户支付的可开发票金额，可开票非营销金额
        /// </summary>
        [JsonProperty("invoiceAmount")]
        public decimal? InvoiceAmount { get; set; }


        /// <summary>
        /// 渠道实收金额，商家账户能够实际收到的金额
        /// </summary>
        [JsonProperty("receiptAmount")]
        public decimal? ReceiptAmount { get; set; }


        /// <summary>
        /// 清算日期
        /// </summary>
        [JsonProperty("settleDate")]
        public string? SettleDate { get; set; }


        /// <summary>
        /// 交易中商户子账户的openid（如果以openid形式传了就返回openid，以appid独立商户号形式传的就返回用户标识）
        /// </summary>
        [JsonProperty("subBuyerId")]
        public string? SubBuyerId { get; set; }


        /// <summary>
        /// 优惠活动IDS
        /// </summary>
        [JsonProperty("activityIds")]
        public string? ActivityIds { get; set; }

        /// <summary>
        /// 预扣总费用  小程序
        /// </summary>
        [JsonProperty("yxlmAmount")]
        public decimal? YxlmAmount { get; set; }


        /// <summary>
        /// 订单担保交易状态（预授权交易的担保状态，仅 SUCCESS 有此字段）
        /// </summary>
        [JsonProperty("secureStatus")]
        public string? SecureStatus { get; set; }


        /// <summary>
        /// 授权码交互请求状态（该字段值为 00 则交易成功；01 授权码超时， 请再做一次操作；其他情况都会以交易失败处理）
        /// </summary>
        [JsonProperty("authIdRespCd")]
        public string? AuthIdRespCd { get; set; }


    }
}
