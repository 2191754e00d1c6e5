using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request;

/// <summary>
/// Merchant-only counterpart of NmrsCertChangeRequest: same merchant fields and keys, no
/// legal-person fields. OrgCode and Remark default to empty strings, so they are never null unless
/// a caller assigns null.
/// </summary>
public class NmrsMchntCertChangeRequest : BaseRequest
{
    /// <summary> 接口服务名 </summary>
    [JsonProperty("service")]
    public override string Service
    {
        get
        {
            // The literal uses the abbreviation mchnt, unlike the property names, and is sent
            // exactly as written.
            return "nmrs_mchnt_cert_change";
        }
    }

    /// <summary> 商户号 </summary>
    [JsonProperty("merNo")]
    public string? MerNo { get; set; }

    /// <summary> 商户证件照片 </summary>
    [JsonProperty("merchantCardPics")]
    public List<MerchantCardPic>? MerchantCardPics { get; set; }

    /// <summary> 商户证件有效期 </summary>
    [JsonProperty("merchantCardExpireDate")]
    public string? MerchantCardExpireDate { get; set; }

    /// <summary> 商户注册名称 </summary>
    [JsonProperty("merchantRegistryName")]
    public string? MerchantRegistryName { get; set; }

    /// <summary> 商户注册省 </summary>
    [JsonProperty("merchantProvince")]
    public string? MerchantProvince { get; set; }

    /// <summary> 商户注册市 </summary>
    [JsonProperty("merchantCity")]
    public string? MerchantCity { get; set; }

    /// <summary> 商户注册县 </summary>
    [JsonProperty("merchantCounty")]
    public string? MerchantCounty { get; set; }

    /// <summary> 商户注册详细地址 </summary>
    [JsonProperty("merchantDetailAddress")]
    public string? MerchantDetailAddress { get; set; }

    /// <summary> 机构号 </summary>
    [JsonProperty("orgCode")]
    public string OrgCode { get; set; } = string.Empty;

    /// <summary> 备注 </summary>
    [JsonProperty("remark")]
    public string Remark { get; set; } = string.Empty;
}

/// <summary>
/// Same four snake_case keys as CardPicDto, in the same order.
/// </summary>
public class MerchantCardPic
{
    /// <summary> 证件类型 </summary>
    [JsonProperty("document_type")]
    public string? DocumentType { get; set; }

    /// <summary> 证件名 </summary>
    [JsonProperty("document_name")]
    public string? DocumentName { get; set; }

    /// <summary> 图片路径 </summary>
    [JsonProperty("file_path")]
    public string? FilePath { get; set; }

    /// <summary> 证件大小 </summary>
    [JsonProperty("file_size")]
    public string? FileSize { get; set; }
}
