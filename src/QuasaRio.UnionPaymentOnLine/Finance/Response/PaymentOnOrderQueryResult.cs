/*
 * Describes the single payout order returned by the order query. It adds order, amount, account
 * and payer fields to the shared response fields, using the same set as OrderDetail plus a ps
 * value.
 */
namespace QuasaRio.UnionPaymentOnLine.Finance.Response
{
    // PaymentOnOrderQueryResult 类用于表示代付订单查询的响应结果
    public class PaymentOnOrderQueryResult : BaseResponse
    {
        [Newtonsoft.Json.JsonProperty("merNo")]
        public string MerNo { get; set; } // 商户号

        [Newtonsoft.Json.JsonProperty("orderType")]
        public string OrderType { get; set; } // 订单类型

        [Newtonsoft.Json.JsonProperty("reqJournalNo")]
        public string ReqJournalNo { get; set; } // 请求日志号

        /// <summary>
        /// Kept as the raw string from the reply. IsSuccess on the base class reflects only
        /// RespCode, not this status, so an accepted query can still report a failed order here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderStatus")]
        public string OrderStatus { get; set; } // 订单状态

        [Newtonsoft.Json.JsonProperty("errMsg")]
        public string ErrMsg { get; set; } // 错误消息

        /// <summary>
        /// Non-nullable, so an absent orderAmt deserializes as 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderAmt")]
        public long OrderAmt { get; set; } // 订单金额

        /// <summary>
        /// This and the amount fields below are long?, so each stays null when the reply omits it,
        /// which separates "not sent" from a real zero.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("fee")]
        public long? Fee { get; set; } // 收单手续费

        [Newtonsoft.Json.JsonProperty("handlingAmt")]
        public long? HandlingAmt { get; set; } // 交易手续费

        [Newtonsoft.Json.JsonProperty("uncheckedAmt")]
        public long? UncheckedAmt { get; set; } // 未审核金额

        [Newtonsoft.Json.JsonProperty("checkedAmt")]
        public long? CheckedAmt { get; set; } // 已审核金额

        [Newtonsoft.Json.JsonProperty("failAmt")]
        public long? FailAmt { get; set; } // 支付失败金额

        [Newtonsoft.Json.JsonProperty("returnAmt")]
        public long? ReturnAmt { get; set; } // 退票金额

        [Newtonsoft.Json.JsonProperty("acctName")]
        public string AcctName { get; set; } // 账户名称

        [Newtonsoft.Json.JsonProperty("acctNo")]
        public string AcctNo { get; set; } // 账户号码

        [Newtonsoft.Json.JsonProperty("bankNo")]
        public string BankNo { get; set; } // 银行代码

        [Newtonsoft.Json.JsonProperty("bankName")]
        public string BankName { get; set; } // 银行名称

        [Newtonsoft.Json.JsonProperty("payerName")]
        public string PayerName { get; set; } // 付款人名

        [Newtonsoft.Json.JsonProperty("payerAcctNo")]
        public string PayerAcctNo { get; set; } // 付款人账户号码

        [Newtonsoft.Json.JsonProperty("dcFlag")]
        public string DcFlag { get; set; } // 借/贷标志

        [Newtonsoft.Json.JsonProperty("resume")]
        public string Resume { get; set; } // 摘要

        [Newtonsoft.Json.JsonProperty("reserve1")]
        public string Reserve1 { get; set; } // 保留字段1

        [Newtonsoft.Json.JsonProperty("reserve2")]
        public string Reserve2 { get; set; } // 保留字段2

        [Newtonsoft.Json.JsonProperty("ps")]
        public string Ps { get; set; } // 附言
    }
}
