namespace QuasaRio.UnionPaymentOnLine.Merchant.Request
{
    /// <summary>
    /// 商户常规修改申请查询
    /// </summary>
    public partial class AlterQryRequest : BaseRequest
    {
        /// <summary>
        /// 接口名称,修改申请查询
        /// </summary>
        [Newtonsoft.Json.JsonProperty("service")]
        public override string Service { get => "alter_qry"; }        

        /// <summary>
        /// 银联商户号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ums_reg_id")]
        public string UmsRegId { get; set; } = string.Empty;

        /// <summary>
        /// 修改类型
        /// </summary>
        [Newtonsoft.Json.JsonProperty("change_type")]
        public string ChangeType { get; set; } = string.Empty;        

        /// <summary>
        /// 接入方编号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("accesser_acct")]
        public string AccesserAcct { get; set; } = string.Empty; 
    }
}
