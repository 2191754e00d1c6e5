using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request;

/// <summary>
/// Adds or changes several stores in one call. Each SubMerchant in submchntList is one store, and
/// each store may list terminals. OrgCode starts empty.
/// </summary>
public class NmrsStoreAddChangeRequest : BaseRequest
{
    /// <summary> 接口服务名 </summary>
    [JsonProperty("service")]
    public override string Service
    {
        get
        {
            return "nmrs_store_add_change";
        }
    }

    /// <summary> 商户号 </summary>
    [JsonProperty("merNo")]
    public string? MerNo { get; set; }

    /// <summary> 门店信息 </summary>
    [JsonProperty("submchntList")]
    public List<SubMerchant>? SubmchntList { get; set; }

    /// <summary> 机构号 </summary>
    [JsonProperty("orgCode")]
    public string OrgCode { get; set; } = string.Empty;
}

/// <summary>
/// Address parts use the keys busiProvinceCode, busiCityCode and busiCountyCode, whereas
/// NmrsStoreChangeRequest uses busiProvince, busiCity and busiCounty, so the two shapes are not
/// interchangeable. TermInfos starts as an empty list, so a store without terminals serializes
/// termInfos as [] rather than null, and callers can add to it without a null check. Fax, Email and
/// Remark start empty; every other field stays null until set.
/// </summary>
public class SubMerchant
{
    /// <summary> 门店名称 </summary>
    [JsonProperty("submchntName")]
    public string? SubmchntName { get; set; }

    /// <summary> 门店简称 </summary>
    [JsonProperty("submchntBriefName")]
    public string? SubmchntBriefName { get; set; }

    /// <summary> 门店英文名称 </summary>
    [JsonProperty("submchntEngName")]
    public string? SubmchntEngName { get; set; }

    /// <summary> 门店英文简称 </summary>
    [JsonProperty("submchntEngBriefName")]
    public string? SubmchntEngBriefName { get; set; }

    /// <summary> 经营地址 </summary>
    [JsonProperty("busiAddress")]
    public string? BusiAddress { get; set; }

    /// <summary> 联系人 </summary>
    [JsonProperty("submchntContact")]
    public string? SubmchntContact { get; set; }

    /// <summary> 电话 </summary>
    [JsonProperty("tel")]
    public string? Tel { get; set; }

    /// <summary> 经营地址省 </summary>
    [JsonProperty("busiProvinceCode")]
    public string? BusiProvinceCode { get; set; }

    /// <summary> 经营地址市 </summary>
    [JsonProperty("busiCityCode")]
    public string? BusiCityCode { get; set; }

    /// <summary> 经营地址县 </summary>
    [JsonProperty("busiCountyCode")]
    public string? BusiCountyCode { get; set; }

    /// <summary> 经营区域 </summary>
    [JsonProperty("serviceDistrict")]
    public string? ServiceDistrict { get; set; }

    /// <summary> 详细区域 </summary>
    [JsonProperty("detailDistrict")]
    public string? DetailDistrict { get; set; }

    /// <summary> 传真 </summary>
    [JsonProperty("fax")]
    public string Fax { get; set; } = string.Empty;

    /// <summary> 邮箱 </summary>
    [JsonProperty("email")]
    public string Email { get; set; } = string.Empty;

    /// <summary> 备注 </summary>
    [JsonProperty("remark")]
    public string Remark { get; set; } = string.Empty;

    /// <summary> 机具信息 </summary>
    [JsonProperty("termInfos")]
    public List<TerminalInfo> TermInfos { get; set; } = new List<TerminalInfo>();
}

/// <summary>
/// Every value, including the fees and isScan, is a string passed through unchanged, so the format
/// the server expects is up to the caller. The property accessTypeMemo keeps a lower-case name; its
/// JSON key comes from the attribute, so renaming it in C# leaves the wire key unchanged.
/// TermFeeInfos may be null.
/// </summary>
public class TerminalInfo
{
    /// <summary> 门店编号 </summary>
    [JsonProperty("storeId")]
    public string? StoreId { get; set; }

    /// <summary> 机具编号 </summary>
    [JsonProperty("terminalId")]
    public string? TerminalId { get; set; }

    /// <summary> 机具选购方式 </summary>
    [JsonProperty("selectionType")]
    public string? SelectionType { get; set; }

    /// <summary> 机具选购方式说明 </summary>
    [JsonProperty("selectionTypeMemo")]
    public string? SelectionTypeMemo { get; set; }

    /// <summary> 机具类型编号 </summary>
    [JsonProperty("terminalType")]
    public string? TerminalType { get; set; }

    /// <summary> 机具类型名称 </summary>
    [JsonProperty("terminalTypeName")]
    public string? TerminalTypeName { get; set; }

    /// <summary> 机具类型说明 </summary>
    [JsonProperty("terminalTypeMemo")]
    public string? TerminalTypeMemo { get; set; }

    /// <summary> 接入方式 </summary>
    [JsonProperty("accessType")]
    public string? AccessType { get; set; }

    /// <summary> 接入方式名称 </summary>
    [JsonProperty("accessTypeName")]
    public string? AccessTypeName { get; set; }

    /// <summary> 接入方式说明 </summary>
    [JsonProperty("accessTypeMemo")]
    public string? accessTypeMemo { get; set; }

    /// <summary> 服务费 </summary>
    [JsonProperty("maintenanceFee")]
    public string? MaintenanceFee { get; set; }

    /// <summary> 机具费 </summary>
    [JsonProperty("machineFee")]
    public string? MachineFee { get; set; }

    /// <summary> 是否扫描盒子 </summary>
    [JsonProperty("isScan")]
    public string? IsScan { get; set; }

    /// <summary> 直属类型 </summary>
    [JsonProperty("stakeholder")]
    public string? Stakeholder { get; set; }

    /// <summary> 直属类型名称 </summary>
    [JsonProperty("stakeholderName")]
    public string? StakeholderName { get; set; }

    /// <summary> 行业用途 </summary>
    [JsonProperty("industryUsage")]
    public string? IndustryUsage { get; set; }

    /// <summary> 应用程序 </summary>
    [JsonProperty("applications")]
    public string? Applications { get; set; }

    /// <summary> 行业用途名称 </summary>
    [JsonProperty("industryUsageName")]
    public string? IndustryUsageName { get; set; }

    /// <summary> 机具型号 </summary>
    [JsonProperty("model")]
    public string? Model { get; set; }

    /// <summary> 机具型号说明 </summary>
    [JsonProperty("modelMemo")]
    public string? ModelMemo { get; set; }

    /// <summary> 机具添加商户类型 </summary>
    [JsonProperty("merchantType")]
    public string? MerchantType { get; set; }

    /// <summary> 适用商户业务 </summary>
    [JsonProperty("applyType")]
    public string? ApplyType { get; set; }

    /// <summary> 机具附加功能 </summary>
    [JsonProperty("termAddiCatg")]
    public string? TermAddiCatg { get; set; }

    /// <summary> 门店类型 </summary>
    [JsonProperty("storeType")]
    public string? StoreType { get; set; }

    /// <summary> 机具SN号 </summary>
    [JsonProperty("sNo")]
    public string? SNo { get; set; }

    /// <summary> 机具备注 </summary>
    [JsonProperty("remark")]
    public string? Remark { get; set; }

    /// <summary> 机签收信息 </summary>
    [JsonProperty("termFeeInfos")]
    public List<TermFeeInfo>? TermFeeInfos { get; set; }
}

/// <summary>
/// Amounts and start and end times are strings sent as given; nothing here parses or checks them.
/// The key is remarks, plural, unlike the remark key on stores and terminals.
/// </summary>
public class TermFeeInfo
{
    /// <summary> 签收记录号 </summary>
    [JsonProperty("id")]
    public string? Id { get; set; }

    /// <summary> 机具编号 </summary>
    [JsonProperty("terminalId")]
    public string? TerminalId { get; set; }

    /// <summary> 费用类型 </summary>
    [JsonProperty("feeType")]
    public string? FeeType { get; set; }

    /// <summary> 应收款项 </summary>
    [JsonProperty("amountsRece")]
    public string? AmountsRece { get; set; }

    /// <summary> 费用起算时间 </summary>
    [JsonProperty("feeStartTime")]
    public string? FeeStartTime { get; set; }

    /// <summary> 费用到期时间 </summary>
    [JsonProperty("feeEndTime")]
    public string? FeeEndTime { get; set; }

    /// <summary> 收费周期 </summary>
    [JsonProperty("chargCycle")]
    public string? ChargCycle { get; set; }

    /// <summary> 计费方式 </summary>
    [JsonProperty("chargType")]
    public string? ChargType { get; set; }

    /// <summary> 备注 </summary>
    [JsonProperty("remarks")]
    public string? Remarks { get; set; }
}
