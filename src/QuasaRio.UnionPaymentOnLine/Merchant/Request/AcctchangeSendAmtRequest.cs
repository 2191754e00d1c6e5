namespace QuasaRio.UnionPaymentOnLine.Merchant.Request
{
    //对公结算账户变更发送校验金额
    public class AcctchangeSendAmtRequest : BaseRequest
    {

        /// <summary>
        /// 接口名称,验证对公结算账户请求
        /// </summary>
        [Newtonsoft.Json.JsonProperty("service")]
        public override string Service { get => "acctchange_send_amt"; }     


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




    }
}
