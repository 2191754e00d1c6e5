namespace QuasaRio.UnionPaymentOnLine.Merchant.Request
{
    //对公结算账户变更验证金额
    public class AcctchangeVerifyAmtRequest : BaseRequest
    {
        /// <summary>
        /// 接口名称,验证对公结算账户请求
        /// </summary>
        [Newtonsoft.Json.JsonProperty("service")]
        public override string Service { get => "acctchange_verify_amt"; }


        /// <summary>
        /// 银联商户号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ums_reg_id")]
        public string UmsRegId { get; set; }

        /// <summary>
        /// 对公结算账户
        /// </summary>
        [Newtonsoft.Json.JsonProperty("company_account")]
        public string CompanyAccount { get; set; }

        /// <summary>
        /// 交易金额，两位小数，单位：元
        /// </summary>
        [Newtonsoft.Json.JsonProperty("trans_amt")]
        public string TransAmt { get; set; }        
    }
}
