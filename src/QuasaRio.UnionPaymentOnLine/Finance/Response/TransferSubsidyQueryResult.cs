using System.Collections.Generic;
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Finance.Response;

/// <summary>
/// Query result for subsidy transfers. The order details arrive as a JSON string in OrderSet, not
/// as an array. Status values are strings, so leading zeros such as those in 0001 are part of the
/// value.
/// </summary>
public class TransferSubsidyQueryResult : BaseResponse
{
    /// <summary>
    /// 补贴发放方的商户号
    /// </summary>
    [JsonProperty("srcMerNo")]
    public string? SrcMerNo { get; set; }

    /// <summary>
    /// 请求日期
    /// </summary>
    [JsonProperty("reqDate")]
    public string? ReqDate { get; set; }

    /// <summary>
    /// 请求流水号
    /// </summary>
    [JsonProperty("reqJournalNo")]
    public string? ReqJournalNo { get; set; }

    /// <summary>
    /// 请求状态 3003表示交易成功、5005表示调账失败、2002表示被挂起、0001表示待记账
    /// </summary>
    [JsonProperty("status")]
    public string? Status { get; set; }

    /// <summary>
    /// 获取补贴列表
    /// </summary>
    public List<SubsidyOrderInfo> OrderList
    {
        // The list is parsed again on every read and a new list is returned each time, so changes
        // to it are not kept. It has no setter, so it is skipped when reading JSON but still
        // written when this object is serialized.
        get
        {
            // A null or empty OrderSet, or the JSON literal null, gives an empty list. Text that
            // is not a JSON array throws.
            if (!string.IsNullOrEmpty(this.OrderSet))
            {
                return JsonConvert.DeserializeObject<List<SubsidyOrderInfo>>(this.OrderSet!) ??
                       new List<SubsidyOrderInfo>();
            }

            return new List<SubsidyOrderInfo>();
        }
    }

    /// <summary>
    /// 补贴订单详情
    /// </summary>
    [JsonProperty("orderSet")]
    public string? OrderSet { get; set; }
}

public class SubsidyOrderInfo
{
    /// <summary>
    /// 返回补贴订单号
    /// </summary>
    [JsonProperty("orderNo")]
    public string? OrderNo { get; set; }

    /// <summary>
    /// 业务类型
    /// </summary>
    [JsonProperty("bussType")]
    public string? BussType { get; set; }

    /// <summary>
    /// 转账方
    /// </summary>
    [JsonProperty("srcMerNo")]
    public string? SrcMerNo { get; set; }

    /// <summary>
    /// 补贴接收方
    /// </summary>
    [JsonProperty("targetMerNo")]
    public string? TargetMerNo { get; set; }

    /// <summary>
    /// 订单金额
    /// </summary>
    [JsonProperty("orderAmt")]
    public string? OrderAmt { get; set; }

    /// <summary>
    /// 交易状态 3003表示交易成功、5005表示调账失败、2002表示被挂起、0001表示待记账
    /// </summary>
    [JsonProperty("status")]
    public string? Status { get; set; }

    /// <summary>
    /// 失败原因
    /// </summary>
    [JsonProperty("errorMsg")]
    public string? ErrorMsg { get; set; }

    /// <summary>
    /// 订单手续费
    /// </summary>
    [JsonProperty("orderFee")]
    public string? OrderFee { get; set; }
}
