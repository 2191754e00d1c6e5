namespace QuasaRio.UnionPaymentOnLine.Merchant.Request
{
    /// <summary>
    /// 商户进件申请查询
    /// </summary>
    public partial class ApplyQryRequest : BaseRequest
    {
        /// <summary>
        /// 接口名称,进件申请查询
        /// </summary>
        [Newtonsoft.Json.JsonProperty("service")]
        public override string Service { get => "apply_qry"; }        

        /// <summary>
        /// 银联商户号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ums_reg_id")]
        public string UmsRegId { get; set; } = string.Empty;
     

        /// <summary>
        /// 接入方编号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("accesser_acct")]
        public string AccesserAcct { get; set; } = string.Empty; 
    }
}
