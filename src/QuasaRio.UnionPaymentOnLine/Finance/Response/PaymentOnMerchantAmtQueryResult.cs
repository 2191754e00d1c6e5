/*
 * Carries a merchant's account balance reply on top of the shared response fields.
 */
namespace QuasaRio.UnionPaymentOnLine.Finance.Response
{
    public class PaymentOnMerchantAmtQueryResult : BaseResponse
    {
        [Newtonsoft.Json.JsonProperty("merNo")]
        public string MerNo { get; set; }//	商户号

        [Newtonsoft.Json.JsonProperty("acctType")]
        public string AcctType { get; set; }//	账户类型

        /// <summary>
        /// A long rather than a long?, so a missing balAmt deserializes as 0 and cannot be told
        /// apart from a real zero balance.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("balAmt")]
        public long BalAmt { get; set; }//	账户余额

        [Newtonsoft.Json.JsonProperty("reserve1")]
        public string Reserve1 { get; set; }//	保留字段1

        [Newtonsoft.Json.JsonProperty("reserve2")]
        public string Reserve2 { get; set; }//	保留字段2

    }
   
    
}
