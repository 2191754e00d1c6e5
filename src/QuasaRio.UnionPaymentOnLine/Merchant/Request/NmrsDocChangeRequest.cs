using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Merchant.Request;

/// <summary>
/// Document change sends only the merchant number and a picture list; neither has a default value.
/// </summary>
public class NmrsDocChangeRequest : BaseRequest
{
    /// <summary> 接口名称 </summary>
    [JsonProperty("service")]
    public override string Service
    {
        get
        {
            return "nmrs_doc_change";
        }
    }

    /// <summary> 商户号 </summary>
    [JsonProperty("merNo")]
    public string? MerNo { get; set; }

    /// <summary> 文件上传 </summary>
    [JsonProperty("pic_list")]
    public List<ImageDto>? PicList { get; set; }
}

/// <summary>
/// Wire keys match CardPicDto, but the types are separate, so a change to one does not reach the
/// others.
/// </summary>
public class ImageDto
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
