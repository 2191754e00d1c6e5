/*
 * Holds one page of the orders under a batch. The outer type carries the paging values and the
 * order type, and OrdersList holds one OrderDetail per record. Both types are filled only by
 * Newtonsoft deserialization of the JSON reply.
 */
using System.Collections.Generic;

namespace QuasaRio.UnionPaymentOnLine.Finance.Response
{
    public class PaymentOnOrderBatchQueryResult : BaseResponse
    {
        /// <summary>
        /// Paging values arrive as strings, so a caller that walks through pages must parse PageIdx
        /// and TotalPage itself.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pageIdx")]
        public string PageIdx { get; set; }//	分页页码

        [Newtonsoft.Json.JsonProperty("totalPage")]
        public string TotalPage { get; set; }//	返回总页数

        [Newtonsoft.Json.JsonProperty("pageSize")]
        public string PageSize { get; set; }//	分页大小

        [Newtonsoft.Json.JsonProperty("merNo")]
        public string MerNo { get; set; }//	创建订单商户号

        [Newtonsoft.Json.JsonProperty("orderType")]
        public string OrderType { get; set; }//	订单类型

        /// <summary>
        /// Stays null when the reply has no ordersList, so check it before iterating.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ordersList")]
        public List<OrderDetail> OrdersList { get; set; }//	记录列表
    }

    /// <summary>
    /// One order record. Its fields match PaymentOnOrderQueryResult except that there is no ps
    /// field.
    /// </summary>
    public class OrderDetail
    {
        [Newtonsoft.Json.JsonProperty("reqJournalNo")]
        public string ReqJournalNo { get; set; }//	商户请求号

        [Newtonsoft.Json.JsonProperty("orderStatus")]
        public string OrderStatus { get; set; }//	订单状态

        [Newtonsoft.Json.JsonProperty("errMsg")]
        public string ErrMsg { get; set; }//	交易错误码

        /// <summary>
        /// Non-nullable, so an absent orderAmt becomes 0. The fee and amount fields below are long?
        /// and stay null when absent, which lets a caller tell "not sent" from zero.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderAmt")]
        public long OrderAmt { get; set; }//	订单金额

        /// <summary>
        /// A null here means the reply left the field out, not that the fee was zero.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("fee")]
        public long? Fee { get; set; }//	收单手续费

        [Newtonsoft.Json.JsonProperty("handlingAmt")]
        public long? HandlingAmt { get; set; }//	交易手续费

        [Newtonsoft.Json.JsonProperty("uncheckedAmt")]
        public long? UncheckedAmt { get; set; }//	待审核金额

        [Newtonsoft.Json.JsonProperty("checkedAmt")]
        public long? CheckedAmt { get; set; }//	审核通过金额

        [Newtonsoft.Json.JsonProperty("failAmt")]
        public long? FailAmt { get; set; }//	支付失败金额

        [Newtonsoft.Json.JsonProperty("returnAmt")]
        public long? ReturnAmt { get; set; }//	退票金额

        [Newtonsoft.Json.JsonProperty("acctName")]
        public string AcctName { get; set; }//	银行账户名称

        [Newtonsoft.Json.JsonProperty("acctNo")]
        public string AcctNo { get; set; }//	银行账户

        [Newtonsoft.Json.JsonProperty("bankNo")]
        public string BankNo { get; set; }//	对方银行组织机构代码

        [Newtonsoft.Json.JsonProperty("bankName")]
        public string BankName { get; set; }//	对方银行名称

        [Newtonsoft.Json.JsonProperty("payerName")]
        public string PayerName { get; set; }//	付款人名称

        [Newtonsoft.Json.JsonProperty("payerAcctNo")]
        public string PayerAcctNo { get; set; }//	付款人账户

        [Newtonsoft.Json.JsonProperty("dcFlag")]
        public string DcFlag { get; set; }//	钱包与银行账户标识

        [Newtonsoft.Json.JsonProperty("resume")]
        public string Resume { get; set; }//	备注/用途

        [Newtonsoft.Json.JsonProperty("reserve1")]
        public string Reserve1 { get; set; }//	保留字段1

        [Newtonsoft.Json.JsonProperty("reserve2")]
        public string Reserve2 { get; set; }//	保留字段2
    }
}
