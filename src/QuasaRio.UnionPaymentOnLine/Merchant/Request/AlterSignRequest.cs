namespace QuasaRio.UnionPaymentOnLine.Merchant.Request
{
    /// <summary>
    /// 变更签名确认
    /// </summary>
    public partial class AlterSignRequest : BaseRequest
    {
        /// <summary>
        /// 接口名称,变更签名确认
        /// </summary>
        [Newtonsoft.Json.JsonProperty("service")]
        public override string Service { get => "alter_sign"; }


    
        /// <summary>
        /// 银联商户号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ums_reg_id")]
        public string UmsRegId { get; set; }
  
    
    }
}
