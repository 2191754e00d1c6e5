/*
 * Builds the branch_bank_list lookup request. It sends an area code and a search key under
 * camelCase keys, and both stay null until set.
 */
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request
{
    public class BranchBankRequest : BaseRequest
    {
        /// <summary>
        /// 服务名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("service")]
        public override string Service { get => "branch_bank_list"; }

         /// <summary>
        /// 地区代码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("areaCode")]
        public string AreaCode { get; set; }


        /// <summary>
        /// 支行名称或支行联行号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("key")]
        public string Key { get; set; }
    }
}
