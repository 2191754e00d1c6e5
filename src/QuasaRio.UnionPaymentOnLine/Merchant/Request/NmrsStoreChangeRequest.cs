using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request;

/// <summary>
/// Changes one store with flat fields, unlike the store list in NmrsStoreAddChangeRequest. It also
/// carries mobile, which SubMerchant lacks. SubmerNo starts as "1", so a request that never sets it
/// still sends submerNo "1". Every other string starts empty; Remark is nullable but also starts
/// empty.
/// </summary>
public class NmrsStoreChangeRequest : BaseRequest
{
    /// <summary> 接口服务名称 </summary>
    [JsonProperty("service")]
    public override string Service
    {
        get
        {
            return "nmrs_store_change";
        }
    }

    /// <summary> 商户号 </summary>
    [JsonProperty("merNo")]
    public string? MerNo { get; set; }

    /// <summary> 门店编号 </summary>
    [JsonProperty("submerNo")]
    public string SubmerNo { get; set; } = "1";

    /// <summary> 门店名称 </summary>
    [JsonProperty("submchntName")]
    public string SubmchntName { get; set; } = string.Empty;

    /// <summary> 门店简称 </summary>
    [JsonProperty("submchntBriefName")]
    public string SubmchntBriefName { get; set; } = string.Empty;

    /// <summary> 门店英文名称 </summary>
    [JsonProperty("submchntEngName")]
    public string SubmchntEngName { get; set; } = string.Empty;

    /// <summary> 门店英文简称 </summary>
    [JsonProperty("submchntEngBriefName")]
    public string SubmchntEngBriefName { get; set; } = string.Empty;

    /// <summary> 经营地址 </summary>
    [JsonProperty("busiAddress")]
    public string BusiAddress { get; set; } = string.Empty;

    /// <summary> 联系人 </summary>
    [JsonProperty("submchntContact")]
    public string SubmchntContact { get; set; } = string.Empty;

    /// <summary> 电话 </summary>
    [JsonProperty("tel")]
    public string Tel { get; set; } = string.Empty;

    /// <summary> 经营地址省 </summary>
    [JsonProperty("busiProvince")]
    public string BusiProvince { get; set; } = string.Empty;

    /// <summary> 经营地址市 </summary>
    [JsonProperty("busiCity")]
    public string BusiCity { get; set; } = string.Empty;

    /// <summary> 经营地址县 </summary>
    [JsonProperty("busiCounty")]
    public string BusiCounty { get; set; } = string.Empty;

    /// <summary> 经营区域 </summary>
    [JsonProperty("serviceDistrict")]
    public string ServiceDistrict { get; set; } = string.Empty;

    /// <summary> 详细区域 </summary>
    [JsonProperty("detailDistrict")]
    public string DetailDistrict { get; set; } = string.Empty;

    /// <summary> 手机号 </summary>
    [JsonProperty("mobile")]
    public string Mobile { get; set; } = string.Empty;

    /// <summary> 传真 </summary>
    [JsonProperty("fax")]
    public string Fax { get; set; } = string.Empty;

    /// <summary> 邮箱 </summary>
    [JsonProperty("email")]
    public string Email { get; set; } = string.Empty;

    /// <summary> 备注 </summary>
    [JsonProperty("remark")]
    public string? Remark { get; set; } = string.Empty;
}
