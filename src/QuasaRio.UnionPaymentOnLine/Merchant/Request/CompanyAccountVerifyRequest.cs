/*
 * Builds the company_account_verify request from a merchant number, a corporate settlement account
 * and an amount. It uses the same three payload keys as the acctchange_verify_amt request.
 */
namespace QuasaRio.UnionPaymentOnLine.Merchant.Request
{
    /// <summary>
    /// TransAmt is a string, so the caller formats the amount itself before sending.
    /// </summary>
    public class CompanyAccountVerifyRequest : BaseRequest
    {
        /// <summary>
        /// 接口名称,查询验证需求
        /// </summary>
        [Newtonsoft.Json.JsonProperty("service")]
        public override string Service { get => "company_account_verify"; }       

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
        /// 交易金额
        /// </summary>
        [Newtonsoft.Json.JsonProperty("trans_amt")]
        public string TransAmt { get; set; }   

    }
}
