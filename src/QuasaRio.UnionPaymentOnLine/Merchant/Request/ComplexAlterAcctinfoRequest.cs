/*
 * Builds the complex_alter_acctinfo request, which moves a merchant's settlement to another bank
 * account and attaches supporting pictures as PictureInfo entries. Keys mix snake_case and
 * camelCase (accountType, accountName), and each must match the remote field name exactly.
 * Properties without initializers stay null until set. The rest default to empty strings, and
 * PicList defaults to an empty list, so an unfilled request still serializes those keys.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request
{
    /// <summary>
    /// The merchant is identified here under mer_no, not ums_reg_id as in the acctchange and
    /// agreement_sign requests. AccountType is a string code, so "0" or "1" goes in as text, not as
    /// a number. PictureInfo fields have no defaults and are null until set.
    /// </summary>
    public class ComplexAlterAcctinfoRequest : BaseRequest
    {

        /// <summary>
        /// 接口名称,更换结算账户
        /// </summary>
        [Newtonsoft.Json.JsonProperty("service")]
        public override string Service { get => "complex_alter_acctinfo"; }

        /// <summary>
        /// 银联商户号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("mer_no")]
        public string MerNo { get; set; }

        /// <summary>
        /// 待更换银行账户账号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("alter_bank_acct_no")]
        public string AlterBankAcctNo { get; set; }

        /// <summary>
        /// 待更换银行账户开户行联行号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("alter_bank_no")]
        public string AlterBankNo { get; set; }

        /// <summary>
        /// 对公结算账户账号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bank_acct_no")]
        public string BankAcctNo { get; set; } = string.Empty;

        /// <summary>
        /// 对公银行预留手机号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bank_mobile")]
        public string BankMobile { get; set; } = string.Empty;

        /// <summary>
        /// 账户类,对私="0";对公="1";
        /// </summary>
        [Newtonsoft.Json.JsonProperty("accountType")]
        public string AccountType { get; set; } = string.Empty;

        /// <summary>
        /// 账户名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("accountName")]
        public string AccountName { get; set; } = string.Empty;


        /// <summary>
        /// 图片清单,		document_type：01（营业执照）；03（商户结算海报）；54（对外改名函）；76（修改特殊门头）；	document_name：文件名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pic_list")]
        public List<PictureInfo> PicList { get; set; } = new List<PictureInfo>();

        /// <summary>
        /// 变更理由
        /// </summary>
        [Newtonsoft.Json.JsonProperty("remark")]
        public string Remark { get; set; } = string.Empty;
  
    }

    /// <summary>
    /// 图片信息 
    /// </summary>
    public class PictureInfo
    {
        /// <summary>
        /// 文件类型
        /// </summary>
        [Newtonsoft.Json.JsonProperty("document_type")]
        public string DocumentType { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("document_name")]
        public string DocumentName { get; set; }

        /// <summary>
        /// 文件路径
        /// </summary>
        [Newtonsoft.Json.JsonProperty("file_path")]
        public string FilePath { get; set; }

        /// <summary>
        /// 文件大小
        /// </summary>
        [Newtonsoft.Json.JsonProperty("file_size")]
        public string FileSize { get; set; }


    }


}
