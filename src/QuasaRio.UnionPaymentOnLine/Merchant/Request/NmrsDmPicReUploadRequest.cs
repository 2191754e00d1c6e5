using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request;

/// <summary>
/// Re-uploads pictures against a protocol number rather than a merchant number; both properties may
/// stay null.
/// </summary>
public class NmrsDmPicReUploadRequest : BaseRequest
{
    /// <summary> 接口服务名 </summary>
    [JsonProperty("service")]
    public override string Service
    {
        get
        {
            return "nmrs_dm_pic_re_upload";
        }
    }

    /// <summary> 协议号 </summary>
    [JsonProperty("protocolNo")]
    public string? ProtocolNo { get; set; }

    /// <summary> 图片信息列表 </summary>
    [JsonProperty("pic_list")]
    public List<ImageInfo>? PicList { get; set; }
}

/// <summary>
/// Same wire keys as the other picture DTOs. Newtonsoft writes members in declaration order, so
/// document_name comes before document_type here.
/// </summary>
public class ImageInfo
{
    /// <summary> 证件名称 </summary>
    [JsonProperty("document_name")]
    public string? DocumentName { get; set; }

    /// <summary> 证件类型 </summary>
    [JsonProperty("document_type")]
    public string? DocumentType { get; set; }

    /// <summary> 图片路径 </summary>
    [JsonProperty("file_path")]
    public string? FilePath { get; set; }

    /// <summary> 图片大小 </summary>
    [JsonProperty("file_size")]
    public string? FileSize { get; set; }
}
