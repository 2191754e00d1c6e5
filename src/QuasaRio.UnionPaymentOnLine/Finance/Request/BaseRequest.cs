using System;
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Finance.Request;

/// <summary>
/// Common fields for every funds request. The defaults are fixed when the object is built:
/// SrcReqDate and SrcReqTime come from local time (e.g. 20190719 and 085030), and SrcReqId is a new
/// Guid. Reusing an instance therefore resends the same id and timestamp.
/// </summary>
public class BaseRequest
{
    /// <summary>
    /// 交易代码
    /// </summary>
    [JsonProperty("transCode")]
    public virtual string? TransCode { get; }

    /// <summary>
    /// 平台号
    /// </summary>
    [JsonProperty("groupId")]
    public string? GroupId { get; set; }

    /// <summary>
    /// 签名
    /// </summary>
    [JsonProperty("signature")]
    public string? Signature { get; set; }

    /// <summary>
    /// 报文版本号
    /// </summary>
    [JsonProperty("verNo")]
    public string? VerNo { get; set; } = "100";

    /// <summary>
    /// 请求方发送日期，YYYYMMDD 格式，如： 20190719
    /// </summary>
    [JsonProperty("srcReqDate")]
    public string? SrcReqDate { get; set; } = DateTime.Now.ToString("yyyyMMdd");

    /// <summary>
    /// 请求方发送时间，hhmmss 格式，如： 085030
    /// </summary>
    [JsonProperty("srcReqTime")]
    public string? SrcReqTime { get; set; } = DateTime.Now.ToString("HHmmss");

    /// <summary>
    /// 请求方流水
    /// </summary>
    [JsonProperty("srcReqId")]
    public string? SrcReqId { get; set; } = Guid.NewGuid().ToString();

    /// <summary>
    /// 渠道号 交易渠道ID
    /// </summary>
    [JsonProperty("channelId")]
    public string? ChannelId { get; set; } = "043";
}
