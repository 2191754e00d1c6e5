namespace QuasaRio.UnionPaymentOnLine.Merchant.Request
{
    /// <summary>
    /// 总行清单查询
    /// </summary>
    public class BfnNameListQryRequest : BaseRequest
    {
        /// <summary>
        /// 接口名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("service")]
        public override string Service { get => "bfn_name_list_qry"; } // 接口名称
    
        /// <summary>
        /// 联社行号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("unionCreditNo")]
        public string unionCreditNo { get; set; } // 联社行号

    }
}
