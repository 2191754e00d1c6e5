using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request;

/// <summary>
/// Service and class use the prefix nrms, not nmrs, and the literal is sent as written. The
/// merchant number key here is mer_no, not merNo as in the other merchant requests. OrgCode starts
/// empty.
/// </summary>
public class NrmsMappChangeRequest : BaseRequest
{
    /// <summary> 接口名称 </summary>
    [JsonProperty("service")]
    public override string Service
    {
        get
        {
            return "nrms_mapp_change";
        }
    }

    /// <summary> 商户号 </summary>
    [JsonProperty("mer_no")]
    public string? MerNo { get; set; }

    /// <summary> 产品 </summary>
    [JsonProperty("product")]
    public List<ProductDto>? Product { get; set; }

    /// <summary> 银行开户许可证照片 </summary>
    [JsonProperty("picInfoList")]
    public List<PicInfoDto>? PicInfoList { get; set; }

    /// <summary> 机构号 </summary>
    [JsonProperty("orgCode")]
    public string OrgCode { get; set; } = string.Empty;
}

/// <summary>
/// Each product is sent as an object holding product_id, not as a bare string.
/// </summary>
public class ProductDto
{
    /// <summary> 产品编码 </summary>
    [JsonProperty("product_id")]
    public string? ProductId { get; set; }
}

/// <summary>
/// Same four keys as the other picture DTOs.
/// </summary>
public class PicInfoDto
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
