/*
 * Holds the settlement details of one transaction order, adding order, amount and card fields to
 * the shared response fields.
 */
namespace QuasaRio.UnionPaymentOnLine.Finance.Response
{
    public class TradeDetailsQueryResult : BaseResponse
    {
        [Newtonsoft.Json.JsonProperty("merNo")]
        public string MerNo { get; set; }//商户号

        [Newtonsoft.Json.JsonProperty("stlDate")]
        public string StlDate { get; set; }//清算日期

        [Newtonsoft.Json.JsonProperty("merOrderNo")]
        public string MerOrderNo { get; set; }//订单号

        /// <summary>
        /// Amounts in this type are decimal, unlike the long amounts of the payout results. A
        /// non-nullable amount that is absent from the reply deserializes as 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("canPayAmt")]
        public decimal CanPayAmt { get; set; }//可付款金额

        [Newtonsoft.Json.JsonProperty("settleStatus")]
        public string SettleStatus { get; set; }//订单清算状态

        [Newtonsoft.Json.JsonProperty("merFee")]
        public decimal MerFee { get; set; }//商户手续费

        [Newtonsoft.Json.JsonProperty("txnAmt")]
        public decimal TxnAmt { get; set; }//订单交易金额

        [Newtonsoft.Json.JsonProperty("paidAmt")]
        public decimal PaidAmt { get; set; }//已付款金额

        [Newtonsoft.Json.JsonProperty("allottedAmt")]
        public decimal AllottedAmt { get; set; }//已分账金额

        [Newtonsoft.Json.JsonProperty("transDt")]
        public string TransDt { get; set; }//交易日期

        [Newtonsoft.Json.JsonProperty("cardType")]
        public string CardType { get; set; }//交易卡类型

        [Newtonsoft.Json.JsonProperty("pan")]
        public string Pan { get; set; }//交易卡卡号

        [Newtonsoft.Json.JsonProperty("issInstId")]
        public string IssInstId { get; set; }//发卡机构代码

        [Newtonsoft.Json.JsonProperty("oriRefNo")]
        public string OriRefNo { get; set; }//原交易参考号

        [Newtonsoft.Json.JsonProperty("oriTransDt")]
        public string OriTransDt { get; set; }//原交易日期

        /// <summary>
        /// The only nullable amount here: it stays null when oriTxnAmt is absent, while the other
        /// amounts would fall back to 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("oriTxnAmt")]
        public decimal? OriTxnAmt { get; set; } // 原交易金额

    }
}
