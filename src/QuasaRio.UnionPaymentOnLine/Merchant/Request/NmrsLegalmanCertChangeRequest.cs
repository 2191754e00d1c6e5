using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request;

/// <summary>
/// Legal-person-only counterpart of NmrsCertChangeRequest: it has card pictures and expiry date,
/// but no card type, name or number. OrgCode, Remark and LegalmanMobileNo default to empty strings.
/// </summary>
public class NmrsLegalmanCertChangeRequest : BaseRequest
{
    /// <summary> 接口服务名 </summary>
    [JsonProperty("service")]
    public override string Service
    {
        get
        {
            return "nmrs_legalman_cert_change";
        }
    }

    /// <summary> 商户号 </summary>
    [JsonProperty("merNo")]
    public string? MerNo { get; set; }

    /// <summary> 商户法人证件照片 </summary>
    [JsonProperty("legalmanCardPics")]
    public List<LegalmanCardPic>? LegalmanCardPics { get; set; }

    /// <summary> 商户法人证件有效期 </summary>
    [JsonProperty("legalmanCardExpireDate")]
    public string? LegalmanCardExpireDate { get; set; }

    /// <summary> 机构号 </summary>
    [JsonProperty("orgCode")]
    public string OrgCode { get; set; } = string.Empty;

    /// <summary> 备注 </summary>
    [JsonProperty("remark")]
    public string Remark { get; set; } = string.Empty;

    /// <summary> 商户法人手机号 </summary>
    [JsonProperty("legalmanMobileNo")]
    public string LegalmanMobileNo { get; set; } = string.Empty;
}

/// <summary>
/// Kept apart from the other picture types even though its keys are identical.
/// </summary>
public class LegalmanCardPic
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
