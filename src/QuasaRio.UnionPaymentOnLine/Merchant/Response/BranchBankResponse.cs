/*
 * Reply from QueryBranchBank, carrying the acquirer identifier and a list of branch code and name
 * pairs.
 */
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Response
{
    /// <summary>
    /// BranchBankList stays null when the reply has no such key, so check it before iterating.
    /// </summary>
    public class BranchBankResponse: BaseResponse
    {
        /// <summary>
        /// 银联受理机构标识码
        /// </summary>
        [JsonProperty("accesser_reg_id")]
        public string AccesserRegId { get; set; }
        /// <summary>
        /// 分支行列表
        /// </summary>
        [JsonProperty("branchBankList")]
        public List<BranchBank> BranchBankList { get; set; }
    }
    /// <summary>
    /// One entry pairing a branch code with its name, both kept as strings.
    /// </summary>
    public class BranchBank
    {
        /// <summary>
        /// 分支行代码
        /// </summary>
        [JsonProperty("code")]
        public string Code { get; set; }
        /// <summary>
        /// 分支行名称
        /// </summary>
        [JsonProperty("bankBranchName")]
        public string BankBranchName { get; set; }
    }
}
