/*
 * Builds the complex_upload onboarding request. It is one flat object of legal-person, shop,
 * settlement-account, shareholder, contact and channel fields, plus three nested collections.
 * BnfList holds Beneficiary entries, Product holds ProductItem entries, and PicList holds
 * UploadedDocument entries. Each Beneficiary carries its own UploadedDocument list, so one
 * document type serves both picture levels. The file_path and file_size keys of UploadedDocument
 * match those returned by PicUploadResponse. The wire format comes entirely from the JsonProperty
 * names, which mix snake_case and camelCase, so renaming a C# property changes nothing on the wire
 * but editing a key string does.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request
{
    /// <summary>
    /// Fields without initializers stay null until the caller sets them: AccesserUserId, the
    /// legal-person identity fields, the bank, region and MCC fields, IsChain and BnfList. The rest
    /// default to empty strings, and Product and PicList default to empty lists. BnfList therefore
    /// has to be assigned a list before items are added, while Product and PicList can be appended
    /// to directly. IsChain and MchntType are string codes, so "1", "0" and the type digits go in
    /// as text. ServiceDistrict and DetailDistrict are each sent as a single string, with any
    /// separators written in by the caller.
    /// </summary>
    public class ComplexUploadRequest:BaseRequest
    {
        /// <summary>
        /// 接口名称,综合开户
        /// </summary>
        [Newtonsoft.Json.JsonProperty("service")]
        public override string Service { get => "complex_upload"; }

        /// <summary>
        /// 营销经理编号，必填项
        /// </summary>
        [Newtonsoft.Json.JsonProperty("accesser_user_id")]
        public string AccesserUserId { get; set; }

        /// <summary>
        /// 经营类型,选填项,填错会导致进件失败
        /// </summary>
        [Newtonsoft.Json.JsonProperty("reg_mer_type")]
        public string RegMerType { get; set; }

        /// <summary>
        /// 法人姓名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("legal_name")]
        public string LegalName { get; set; }

        /// <summary>
        /// 法人证件号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("legal_idcard_no")]
        public string LegalIdCardNo { get; set; }

        /// <summary>
        /// 法人手机号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("legal_mobile")]
        public string LegalMobile { get; set; }

        /// <summary>
        /// 法人证件有效期起始日期
        /// </summary>
        [Newtonsoft.Json.JsonProperty("legalCardBeginDate")]
        public string LegalCardBeginDate { get; set; }

        /// <summary>
        /// 法人证件有效期
        /// </summary>
        [Newtonsoft.Json.JsonProperty("legal_card_deadline")]
        public string LegalCardDeadline { get; set; }

        /// <summary>
        /// 商户名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shop_name")]
        public string ShopName { get; set; }

        /// <summary>
        /// 对公结算账户开户行联行号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bank_no")]
        public string BankNo { get; set; }

        /// <summary>
        /// 账户类型
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bank_acct_type")]
        public string BankAcctType { get; set; }

        /// <summary>
        /// 对公结算账户账号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bank_acct_no")]
        public string BankAcctNo { get; set; }

        /// <summary>
        /// 对公结算账户户名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bank_acct_name")]
        public string BankAcctName { get; set; }

        /// <summary>
        /// 门店所在省代码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shop_province_id")]
        public string ShopProvinceId { get; set; }

        /// <summary>
        /// 门店所在市代码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shop_city_id")]
        public string ShopCityId { get; set; }

        /// <summary>
        /// 门店所在区或县代码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shop_country_id")]
        public string ShopCountryId { get; set; }

        /// <summary>
        /// MCC编码,产品支持的MCC查询
        /// </summary>
        [Newtonsoft.Json.JsonProperty("mccCode")]
        public string MccCode { get; set; }

        /// <summary>
        /// 受益人数据,单人最好要求4个受益人
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bnfList")]
        public List<Beneficiary> BnfList { get; set; }

        /// <summary>
        /// 是否是连锁商户,入驻门头标识,1=是,0=否
        /// </summary>
        [Newtonsoft.Json.JsonProperty("isChain")]
        public string IsChain { get; set; }

        /// <summary>
        /// 法人email
        /// </summary>
        [Newtonsoft.Json.JsonProperty("legal_email")]
        public string LegalEmail { get; set; } = string.Empty;

        /// <summary>
        /// 法人性别
        /// </summary>
        [Newtonsoft.Json.JsonProperty("legal_sex")]
        public string LegalSex { get; set; } = string.Empty;

        /// <summary>
        /// 法人职业类型
        /// </summary>
        [Newtonsoft.Json.JsonProperty("legal_occupation")]
        public string LegalOccupation { get; set; } = string.Empty;

        /// <summary>
        /// 法人职业
        /// </summary>
        [Newtonsoft.Json.JsonProperty("legalmanCareerDesc")]
        public string LegalmanCareerDesc { get; set; } = string.Empty;

        /// <summary>
        /// 门店所在详细地址
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shop_addr_ext")]
        public string ShopAddrExt { get; set; } = string.Empty;

        /// <summary>
        /// 工商执照注册号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shop_lic")]
        public string ShopLic { get; set; } = string.Empty;

        /// <summary>
        /// 商户经营产品信息
        /// </summary>
        [Newtonsoft.Json.JsonProperty("product")]
        public List<ProductItem> Product { get; set; } = new List<ProductItem>();


        /// <summary>
        /// 股东姓名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shareholderName")]
        public string ShareholderName { get; set; } = string.Empty;

        /// <summary>
        /// 股东证件号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shareholderCertno")]
        public string ShareholderCertno { get; set; } = string.Empty;

        /// <summary>
        /// 股东证件有效起始日期
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shareholderCertBeginDate")]
        public string ShareholderCertBeginDate { get; set; } = string.Empty;

        /// <summary>
        /// 股东证件有效期
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shareholderCertExpire")]
        public string ShareholderCertExpire { get; set; } = string.Empty;

        /// <summary>
        /// 股东证件类型
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shareholderCertType")]
        public string ShareholderCertType { get; set; } = string.Empty;

        /// <summary>
        /// 股东住所
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shareholderHomeAddr")]
        public string ShareholderHomeAddr { get; set; } = string.Empty;

        /// <summary>
        /// 传真
        /// </summary>
        [Newtonsoft.Json.JsonProperty("fax")]
        public string Fax { get; set; } = string.Empty;

        /// <summary>
        /// 上一受理机构号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("lastTerminalManager")]
        public string LastTerminalManager { get; set; } = string.Empty;

        /// <summary>
        /// 上一推荐机构号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("lastClientManager")]
        public string LastClientManager { get; set; } = string.Empty;

        /// <summary>
        /// 服务组织,发展的区域名称(六级服务组织名称)如:XX市镇投!#XX市镇分行营业部!#(如果是总公司的，填写的中间间隔符是*)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("serviceDistrict")]
        public string ServiceDistrict { get; set; } = string.Empty;

        /// <summary>
        /// 详细区域名称(六级服务组织名称)如果是总公司需要填写到所在关系选址：例如：总公司*总公司*深圳总支行， 交换区*交换区支行*深圳福田支行
        /// </summary>
        [Newtonsoft.Json.JsonProperty("detailDistrict")]
        public string DetailDistrict { get; set; } = string.Empty;

        /// <summary>
        /// 发展部门,填写服务组织中的最后一级部门，例如主管当字段传送“深圳福田支行”那么本字段传送“深圳福田支行”
        /// </summary>
        [Newtonsoft.Json.JsonProperty("developingDept")]
        public string DevelopingDept { get; set; } = string.Empty;

        /// <summary>
        /// 发展人工号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("developingPersonID")]
        public string DevelopingPersonID { get; set; } = string.Empty;

        /// <summary>
        /// 法人住所
        /// </summary>
        [Newtonsoft.Json.JsonProperty("legalmanHomeAddr")]
        public string LegalmanHomeAddr { get; set; } = string.Empty;

        /// <summary>
        /// 图片清单
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pic_list")]
        public List<UploadedDocument> PicList { get; set; } = new List<UploadedDocument>();

        /// <summary>
        /// 备注
        /// </summary>
        [Newtonsoft.Json.JsonProperty("remark")]
        public string Remark { get; set; } = string.Empty;

        /// <summary>
        /// 微信-支付宝-银联门头标识串
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ums_qrcode_list")]
        public string UmsQrcodeList { get; set; } = string.Empty;

        /// <summary>
        /// 商户类别 详细见【附录商户类型】 1：个体工商户 2：企业 3：事业法人          4:社会团体 5：机关法人 6：非法人企业 7:党团机关  8:个人
        /// </summary>
        [Newtonsoft.Json.JsonProperty("mchntType")]
        public string MchntType { get; set; } = string.Empty;

        /// <summary>
        /// 商户来源,接入渠道名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("externalName")]
        public string ExternalName { get; set; } = string.Empty;

        /// <summary>
        /// 商户来源,填写接入机构是什么渠道
        /// </summary>
        [Newtonsoft.Json.JsonProperty("accesserDesc")]
        public string AccesserDesc { get; set; } = string.Empty;

        /// <summary>
        /// 联系人姓名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("contactName")]
        public string ContactName { get; set; } = string.Empty;

        /// <summary>
        /// 联系人手机号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("contactMobile")]
        public string ContactMobile { get; set; } = string.Empty;

        /// <summary>
        /// 联系人证件类型
        /// </summary>
        [Newtonsoft.Json.JsonProperty("contactCardType")]
        public string ContactCardType { get; set; } = string.Empty;

        /// <summary>
        /// 联系人证件号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("contactCardNo")]
        public string ContactCardNo { get; set; } = string.Empty;

        /// <summary>
        /// 接入机构名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("accesserName")]
        public string AccesserName { get; set; } = string.Empty;

    }

    /// <summary>
    /// Every property has a default, so a new Beneficiary serializes all twelve keys even when only
    /// some are filled. Three codes are preset: bnfNationality "0", bnfSex "1" and bnfNatrlPrsn
    /// "0". These are sent as they are unless overwritten, so a caller adding a person whose values
    /// differ must set them explicitly. BnfPicList starts as an empty list and uses the same
    /// UploadedDocument type as the request's PicList, so a beneficiary's certificate pictures use
    /// the same four keys.
    /// </summary>
    public class Beneficiary
    {
        /// <summary>
        /// 受益人姓名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bnfName")]
        public string BnfName { get; set; } = string.Empty;

        /// <summary>
        /// 受益人证件号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bnfCertno")]
        public string BnfCertno { get; set; } = string.Empty;

        /// <summary>
        /// 受益人证件有效起始日
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bnfCertBeginDate")]
        public string BnfCertBeginDate { get; set; } = string.Empty;

        /// <summary>
        /// 受益人证件有效期
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bnfCertExpire")]
        public string BnfCertExpire { get; set; } = string.Empty;

        /// <summary>
        /// 受益人证件类型
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bnfCertType")]
        public string BnfCertType { get; set; } = string.Empty;

        /// <summary>
        /// 受益人住所
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bnfHomeAddr")]
        public string BnfHomeAddr { get; set; } = string.Empty;

        /// <summary>
        /// 受益人手机号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bnfMobile")]
        public string BnfMobile { get; set; } = string.Empty;

        /// <summary>
        /// 受益人国籍
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bnfNationality")]
        public string BnfNationality { get; set; } = "0";

        /// <summary>
        /// 受益人性别
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bnfSex")]
        public string BnfSex { get; set; } = "1";

        /// <summary>
        /// 受益人生日
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bnfBirthday")]
        public string BnfBirthday { get; set; } = string.Empty;

        /// <summary>
        /// 受益人是否自然人
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bnfNatrlPrsn")]
        public string BnfNatrlPrsn { get; set; } = "0";

        /// <summary>
        /// 图片清单
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bnfPicList")]
        public List<UploadedDocument> BnfPicList { get; set; } = new List<UploadedDocument>();
    }

    /// <summary>
    /// 文件信息清单
    /// </summary>
    public class UploadedDocument
    {
        /// <summary>
        /// 文件类型,文件类型（泛指全部的文件，包括头像）以下为不同类型的对应范围：（01）营业执照 (29)受益人证件照 (03)门店门头照片（含法人,只有一张法人照片时） (04)内景照片(01)营业执照 (09)法人身份证正面照片 （10）法人身份证反面照片(11)法人照片(29)法人证件照 (29)受益人证件照 (74)法人-户口本 (31)经营期限文件 (03)门店门头照片（含法人, 只有一张法人照片时） (76)修改特殊门头 (30)税务登记文件(03)门店门头照片（含法人, 只有一张法人照片时） (04)内景照片 （57）无经营期限证明(03)门店门头照片（含法人, 只有一张法人照片时） (04)内景照片 （35）GPS位置截图
        /// </summary>
        [Newtonsoft.Json.JsonProperty("document_type")]
        public string DocumentType { get; set; }

        /// <summary>
        /// 文件名,（微信对应的三种编码）：01小微营业执照 个体工商户营业执照78个体工商户营业执照（无页码）46个体工商户营业执照（单页）46企业营业执照（多页）46事业单位法人证书27个人身份证正面照29个人身份证反面照29户口本(户主页和本人页）45港澳台护照及签发地政府许可证明文件） 85内地护照2660内地港澳台居民居住证（临时居住证）452港澳通行证、台湾通信证85香港永久性居民身份证661香港非永久性居民身份证662台湾居民身份证666法人照片11门店门头照4门店内部环境照6授权人身份证正面照29授权人身份证反面照29企业授权书48司法印鉴证明书 62财政部门颁发的开户许可证 56对公银行卡照片13机构信用代码证书57无经营期限收银宝企业营业执照道路运输许可证、人防地下室合法建筑证明、机场停车场证、水电费缴纳单等 57无经营期限年检证明人防人防地下室合法建筑证明 57无经营期限年检证明高速收费广告许可证 68广告许可证年检/届满日期:GPS位置图片照31施工许可文件游乐场经营证件58游乐场经营证件年检/届满日期:特种行业经营许可证文件63特种行业许可证年检/申请证明（卫生许可证）：年检或满日期:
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

    /// <summary>
    /// Both fields are preset, so an unchanged new ProductItem() serializes as
    /// {"product_id":"8","receipt2Line":"0"}. The request's Product list starts empty, so no
    /// product is sent unless at least one item is added. Both values are strings, and the rate in
    /// receipt2Line is passed exactly as the caller formats it.
    /// </summary>
    public class ProductItem
    {
        /// <summary>
        /// 产品代码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("product_id")]
        public string ProductId { get; set; } = "8";

        /// <summary>
        /// 产品费率
        /// </summary>
        [Newtonsoft.Json.JsonProperty("receipt2Line")]
        public string Receipt2Line { get; set; } = "0";
    }


}
