using System.Collections.Generic;
using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Finance.Response;

/// <summary>
/// Result of TradeOprateQuery. Status is a four-character string code, e.g. "3003" for success and
/// "5005" for failure, so compare it as text. OrderSet is null when the response omits it.
/// </summary>
public class TradeOprateQueryResult : BaseResponse
{
    /// <summary>
    /// 商户号
    /// </summary>
    [JsonProperty("merNoOutput")]
    public string? MerNoOutput { get; set; }

    /// <summary>
    /// 商户请求日期
    /// </summary>
    [JsonProperty("reqDateOutput")]
    public string? ReqDateOutput { get; set; }

    /// <summary>
    /// 商户请求流水号
    /// </summary>
    [JsonProperty("reqJournalNoOutput")]
    public string? ReqJournalNoOutput { get; set; }

    /// <summary>
    /// 订单明细
    /// </summary>
    [JsonProperty("orderSet")]
    public List<OrderInfo>? OrderSet { get; set; }

    /// <summary>
    /// 订单状态 0001-待记账；2002-被挂起；3003-交易成功；5005-交易失败、
    /// </summary>
    [JsonProperty("status")]
    public string? Status { get; set; }
}

/// <summary>
/// One order inside OrderSet. OrderAmt is non-nullable, so a missing amount reads as 0, while
/// OrderFee and T0Fee stay null.
/// </summary>
public class OrderInfo
{
    /// <summary>
    /// 订单号
    /// </summary>
    [JsonProperty("orderNo")]
    public string? OrderNo { get; set; }

    /// <summary>
    /// 订单类型 1-下单付款；2-下单转账
    /// </summary>
    [JsonProperty("orderType")]
    public string? OrderType { get; set; }

    /// <summary>
    /// 订单状态 0001-待记账；2002-被挂起；3003-交易成功；5005-交易失败
    /// </summary>
    [JsonProperty("status")]
    public string? Status { get; set; }

    /// <summary>
    /// 订单金额
    /// </summary>
    [JsonProperty("orderAmt")]
    public decimal OrderAmt { get; set; }

    /// <summary>
    /// 订单手续费
    /// </summary>
    [JsonProperty("orderFee")]
    public decimal? OrderFee { get; set; }

    /// <summary>
    /// T+0订单手续费
    /// </summary>
    [JsonProperty("t0Fee")]
    public decimal? T0Fee { get; set; }
}
