using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace QuasaRio.UnionPaymentOnLine.Models;

/// <summary>
/// Counts and amounts are non-nullable int, so a missing JSON value reads as 0 and a zero is always
/// written out. Each amount is bounded by the largest int, 2147483647.
/// </summary>
public class WxGoods
{
    [JsonProperty("goodsId")]public string? GoodsId { get; set; }
    
    [JsonProperty("goodsName")]public string? GoodsName { get; set; }
    
    [JsonProperty("quantity")]public int Quantity { get; set; }
    
    [JsonProperty("price")]public int Price { get; set; }
    
    [JsonProperty("goodsCategory")]public string? GoodsCategory { get; set; }
    
    [JsonProperty("body")]public string? Body { get; set; }
    
    [JsonProperty("unit")]public string? Unit { get; set; }
    
    [JsonProperty("discount")]public int Discount { get; set; }
    
    [JsonProperty("subMerchantId")]public string? SubMerchantId { get; set; }
    
    [JsonProperty("merOrderId")]public string? MerOrderId { get; set; }
    
    [JsonProperty("subOrderAmount")]public int SubOrderAmount { get; set; }
}

/// <summary>
/// TotalAmount is a non-nullable int, so it is always written, as 0 when unset. SubOrderInfo, by
/// contrast, lets TotalAmount be null.
/// </summary>
public class WxMiniSubOrder
{
    [JsonProperty("mid")]public string? Mid { get; set; }
    
    [JsonProperty("merOrderId")]public string? MerOrderId { get; set; }
    
    [JsonProperty("totalAmount")]public int TotalAmount { get; set; }
    
}

/// <summary>
/// CostSubsidy and PreauthTransaction are plain bool, so an unset value is always serialized as
/// false rather than left empty. FeeRatio is a string that holds a percentage.
/// </summary>
public class WxMiniRetCommParams
{
    /// <summary>
    /// 订单类型
    /// </summary>
    [JsonProperty("foodOrderType")]public string? FoodOrderType { get; set; }
    
    /// <summary>
    /// 停车场ID
    /// </summary>
    [JsonProperty("parkId")]public string? ParkId { get; set; }
    
    /// <summary>
    /// 车牌号
    /// </summary>
    [JsonProperty("vehicleNo")]public string? VehicleNo { get; set; }
    /// <summary>
    /// 补贴比例（%）
    /// </summary>
    [JsonProperty("feeRatio")]public string? FeeRatio { get; set; }
    /// <summary>
    /// 是否承担手续费：true-表示全部，false-表示比例
    /// </summary>
    [JsonProperty("costSubsidy")]public bool CostSubsidy { get; set; }
    
    
    /// <summary>
    /// 是否预授权：true-表示是，为空：表示不是
    /// </summary>
    [JsonProperty("preauthTransaction")]public bool PreauthTransaction { get; set; }
}

/// <summary>
/// 微信小程序返回实体
/// </summary>
public class WeChatMiniResult : BaseResult
{
    /// <summary>
    /// 银联平台响应请求的时间，格式：yyyyMMddHHmmss
    /// </summary>
    [JsonProperty("responseTimestamp")] public string? ResponseTimestamp { get; set; }

    /// <summary>
    /// 银联平台分配给机构或者商户的唯一
    /// </summary>
    [JsonProperty("mid")] public string? Mid { get; set; }

    /// <summary>
    /// 银联平台分配的终端号
    /// </summary>
    [JsonProperty("tid")] public string? Tid { get; set; }

    /// <summary>
    /// 请求报文的唯一标识
    /// </summary>
    [JsonProperty("msgId")] public string? MsgId { get; set; }

    /// <summary>
    /// 交易请求时，商户上送的预留域，原样返回
    /// </summary>
    [JsonProperty("srcReserve")] public string? SrcReserve { get; set; }

    /// <summary>
    /// 商户名称，商户请求时上送
    /// </summary>
    [JsonProperty("merName")] public string? MerName { get; set; }

    /// <summary>
    /// 商户订单号，商户请求时上送
    /// </summary>
    [JsonProperty("merOrderId")] public string? MerOrderId { get; set; }

    /// <summary>
    /// 唯一标识交易流水
    /// </summary>
    [JsonProperty("seqId")] public string? SeqId { get; set; }

    /// <summary>
    /// 清算参考号
    /// </summary>
    [JsonProperty("settleRefId")] public string? SettleRefId { get; set; }

    /// <summary>
    /// 订单状态：30：成功，31：失败，32:取消，33异常，34退款中，35退款成功，36退款失败，40：待确认，41：未知，60撤单完成，61待退款
    /// </summary>
    [JsonProperty("status")] public string? Status { get; set; }

    /// <summary>
    /// 订单实际交易金额，商户上送，会跟据附加值的位数进行格式化，如金额100.10,会上送1001000
    /// </summary>
    [JsonProperty("totalAmount")] public decimal? TotalAmount { get; set; }

    /// <summary>
    /// 目标系统订单号,微信订单号
    /// </summary>
    [JsonProperty("targetOrderId")] public string? TargetOrderId { get; set; }

    /// <summary>
    /// 目标系统，微信订单时间
    /// </summary>
    [JsonProperty("targetSys")] public string? TargetSys { get; set; }

    /// <summary>
    /// 目标系统状态：0000：成功；0030:交易处理中；1005:支付用户重试；1104：支付宝用户其他原因；0031：退款中；other：失败
    /// </summary>
    [JsonProperty("targetStatus")] public string? TargetStatus { get; set; }

    /// <summary>
    /// Held as a raw JToken so whatever object the platform returns here is kept as received, with
    /// no typed model. Readers must look up its keys themselves and allow for it being null when
    /// the response omits it.
    /// </summary>
    [JsonProperty("miniPayRequest")] public JToken? MiniPayRequest { get; set; }

    /// <summary>
    /// 目标系统终端号         
    /// </summary>
    [JsonProperty("targetMid")] public string? TargetMid { get; set; }

    /// <summary>
    /// 银联立减金额
    /// </summary>
    [JsonProperty("yxlmAmount")] public int YxlmAmount { get; set; }
}


/// <summary>
/// 微信小程序请求报文
/// </summary>
public class WeChatUnifiedRequest : BaseRequest
{
    
    /// <summary>
    /// Every request carries this default unless the caller assigns another value before sending.
    /// </summary>
    [JsonProperty("instMid")]public string InstMid { get; set; } = "YUEDANDEFAULT";

    /// <summary>
    /// JsonIgnore keeps the route out of the JSON body. Only this override supplies the endpoint
    /// for this request type.
    /// </summary>
    [JsonIgnore] public override string Path => "/v1/netpay/wx/unified-order";


    /// <summary>
    /// 02：小程序
    /// </summary>
    [JsonProperty("tradeType")]  public string? TradeType{ get; set; }
    
    
    /// <summary>
    /// 交易金额，以分为单位
    /// </summary>
    [JsonProperty("totalAmount")]  public int TotalAmount{ get; set; }
    
    
    /// <summary>
    /// 商户订单号
    /// </summary>
    [JsonProperty("merOrderId")]  public string? MerOrderId{ get; set; }
    
    
    /// <summary>
    /// 银联分配的商户编号
    /// </summary>
    [JsonProperty("mid")]  public string? Mid{ get; set; }
    
    
    /// <summary>
    /// 商户终端号
    /// </summary>
    [JsonProperty("tid")]  public string? Tid{ get; set; }
    
    
    
    /// <summary>
    /// 请求消息ID,32位随机字符串
    /// </summary>
    [JsonProperty("msgId")]  public string? MsgId{ get; set; }
    
    
    /// <summary>
    /// 请求方预留信息
    /// </summary>
    [JsonProperty("srcReserve")]  public string? SrcReserve{ get; set; }
    
    
    /// <summary>
    /// 是否分账
    /// </summary>
    [JsonProperty("divisionFlag")]public bool? DivisionFlag { get; set; }
    
    /// <summary>
    /// 平台商手续费，单位分
    /// </summary>
    [JsonProperty("platformAmount")]public decimal? PlatformAmount { get; set; }
    
    /// <summary>
    /// 商品信息
    /// </summary>
    [JsonProperty("goods")]public List<GoodsInfo> Goods { get; set; }
    
    /// <summary>
    /// 分账信息
    /// </summary>
    [JsonProperty("subOrders")] public List<SubOrderInfo> SubOrders { get; set; }
    
    
    /// <summary>
    /// 附加数据
    /// </summary>
    [JsonProperty("attachedData")]public string? AttachedData { get; set; }
    
    /// <summary>
    /// 订单描述
    /// </summary>
    [JsonProperty("orderDesc")]public string? OrderDesc { get; set; }
    
    [JsonProperty("goodsTag")]public string? GoodsTag { get; set; }
    
    /// <summary>
    /// 订单原始金额，以分为单位
    /// </summary>
    [JsonProperty("originalAmount")]public decimal? OriginalAmount { get; set; }
    
    /// <summary>
    /// 支付截止时间(有效期)
    /// </summary>
    [JsonProperty("expireTime")]public string? ExpireTime { get; set; }
    
    
    /// <summary>
    /// 异步通知地址
    /// </summary>
    [JsonProperty("notifyUrl")]public string? NotifyUrl { get; set; }
    
    /// <summary>
    /// 同步通知地址，在支付成功后银联会将信息通过参数形式返回到该地址
    /// </summary>
    [JsonProperty("returnUrl")]public string? ReturnUrl { get; set; }
    
    /// <summary>
    /// 系统商编号
    /// </summary>
    [JsonProperty("systemId")]public string? SystemId { get; set; }
    
    /// <summary>
    /// 微信分配的子商户公众账号ID
    /// </summary>
    [JsonProperty("subAppId")]public string? SubAppId { get; set; }
    
    
    /// <summary>
    /// 微信支付必送：用户子标识
    /// </summary>
    [JsonProperty("subOpenId")]public string? SubOpenId { get; set; }
    
    
    /// <summary>
    /// 微信支付，银行卡支付，快捷支付国际会用到传的是收货人的姓名
    /// </summary>
    [JsonProperty("name")]public string? Name { get; set; }
    
    
    /// <summary>
    /// 微信支付，银行卡支付，快捷支付国际会用到传的是收货人的电话
    /// </summary>
    [JsonProperty("mobile")]public string? Mobile { get; set; }
    
    
    /// <summary>
    /// 微信支付，银行卡支付:02-港澳居民来往内地通行证03-台湾居民来往内地通行证0-身份证2-港澳居民来往内地通行证3-台湾居民来往内地通行证
    /// </summary>
    [JsonProperty("certType")]public string? CertType { get; set; }

    
    /// <summary>
    /// 证件号码
    /// </summary>
    [JsonProperty("certNo")] public string? CertNo { get; set; }
    
    
    /// <summary>
    /// 指定用户付款（买家账号）
    /// </summary>
    [JsonProperty("fixBuyer")] public string? FixBuyer { get; set; }
    
    
    /// <summary>
    /// 是否限定信用卡付款
    /// </summary>
    [JsonProperty("limitCreditCard")] public bool? LimitCreditCard { get; set; }
    
    /// <summary>
    /// 是否担保交易
    /// </summary>
    [JsonProperty("secureTransaction")] public bool? SecureTransaction { get; set; }
    
    /// <summary>
    /// 微信支付授权id
    /// </summary>
    [JsonProperty("userId")] public string? UserId { get; set; }
    
    
    /// <summary>
    /// 授权码
    /// </summary>
    [JsonProperty("code")] public string? Code { get; set; }
    
    
    /// <summary>
    /// 附加字段
    /// </summary>
    [JsonProperty("retCommParams")] public RetCommParams? RetCommParams { get; set; }
    
    
    /// <summary>
    /// Nullable, so leaving it unset stays distinct from an explicit false.
    /// </summary>
    [JsonProperty("rstMipPay")] public bool? RstMipPay { get; set; }
    
    /// <summary>
    /// 持卡人下单ip
    /// </summary>
    [JsonProperty("clientIp")] public string? ClientIp { get; set; }

}

/// <summary>
/// Element type of WeChatUnifiedRequest.Goods. Quantity and Price are strings here, not int as in
/// WxGoods, so the caller formats them. A price of 12.50 in cents is sent as "1250".
/// </summary>
public class GoodsInfo
{
    /// <summary>
    ///  商品ID
    /// </summary>
    [JsonProperty("goodsId")] public string? GoodsId { get; set; }
    /// <summary>
    ///  商品名称
    /// </summary>
    [JsonProperty("goodsName")] public string? GoodsName { get; set; }
    /// <summary>
    /// 购买数量
    /// </summary>
    [JsonProperty("quantity")] public string? Quantity { get; set; }
    
    /// <summary>
    /// 商品单价，以分为单位
    /// </summary>
    [JsonProperty("price")] public string? Price { get; set; }
    /// <summary>
    /// 商品类目
    /// </summary>
    [JsonProperty("goodsCategory")] public string? GoodsCategory { get; set; }
    
    /// <summary>
    /// 商品描述
    /// </summary>
    [JsonProperty("body")] public string? Body { get; set; }
    
    /// <summary>
    /// 子订单对应的子账号
    /// </summary>
    [JsonProperty("subMerchantId")] public string? SubMerchantId { get; set; }
    
    /// <summary>
    /// 子商户订单金额
    /// </summary>
    [JsonProperty("subOrderAmount")] public decimal? SubOrderAmount { get; set; }
    
    
}

/// <summary>
/// Element type of WeChatUnifiedRequest.SubOrders. Each merOrderId is limited to 65 characters and
/// should include the sub-merchant number so that it stays unique.
/// </summary>
public class SubOrderInfo
{
    /// <summary>
    /// 子订单对应的子账号
    /// </summary>
    [JsonProperty("mid")] public string? Mid { get; set; }
    /// <summary>
    /// 子商户订单金额
    /// </summary>
    [JsonProperty("totalAmount")] public int? TotalAmount { get; set; }
    /// <summary>
    /// 子商户订单号，需要满足格式，最长65字符，且需要加入子商户号保证唯一性
    /// </summary>
    [JsonProperty("merOrderId")] public string? MerOrderId { get; set; }
    
}

/// <summary>
/// Type of WeChatUnifiedRequest.RetCommParams. It shares foodOrderType, parkId and vehicleNo with
/// WxMiniRetCommParams but has none of that class's fee or pre-authorization fields.
/// </summary>
public class RetCommParams
{
    [JsonProperty("foodOrderType")] public string? FoodOrderType { get; set; }
    
    [JsonProperty("brandId")] public string? BrandId { get; set; }
    
    [JsonProperty("storeId")] public string? StoreId { get; set; }
    
    [JsonProperty("tableNo")] public string? TableNo { get; set; }
    
    /// <summary>
    /// 停车场ID
    /// </summary>
    [JsonProperty("parkId")] public string? ParkId { get; set; }
    
    /// <summary>
    /// 车牌号
    /// </summary>
    [JsonProperty("vehicleNo")] public string? VehicleNo { get; set; }
}

/// <summary>
/// 统一下单响应报文
/// </summary>
public class WeChatUnifiedResult : BaseResult
{
    /// <summary>
    /// 银联平台响应请求的时间，格式：yyyyMMddHHmmss
    /// </summary>
    [JsonProperty("responseTimestamp")]  public string? ResponseTimestamp{ get; set; } 
    
    /// <summary>
    /// 银联平台分配给机构或者商户的唯一
    /// </summary>
    [JsonProperty("mid")]  public string? Mid{ get; set; } 
    
    /// <summary>
    /// 银联平台分配的终端号
    /// </summary>
    [JsonProperty("tid")]  public string? Tid{ get; set; } 
    
    /// <summary>
    /// 请求报文的唯一标识
    /// </summary>
    [JsonProperty("msgId")]  public string? MsgId{ get; set; } 
    
    /// <summary>
    /// 交易请求时，商户上送的预留域，原样返回
    /// </summary>
    [JsonProperty("srcReserve")]  public string? SrcReserve{ get; set; } 
    
    /// <summary>
    /// 商户名称，商户请求时上送
    /// </summary>
    [JsonProperty("merName")]  public string? MerName{ get; set; } 
    
    /// <summary>
    /// 商户订单号，商户请求时上送
    /// </summary>
    [JsonProperty("merOrderId")]  public string? MerOrderId{ get; set; } 
    
    /// <summary>
    /// 唯一标识交易流水
    /// </summary>
    [JsonProperty("seqId")]  public string? SeqId{ get; set; } 
    
    /// <summary>
    /// 清算参考号
    /// </summary>
    [JsonProperty("settleRefId")]  public string? SettleRefId{ get; set; } 
    
    /// <summary>
    /// 订单状态：30：成功，31：失败，32:取消，33异常，34退款中，35退款成功，36退款失败，40：待确认，41：未知
    /// </summary>
    [JsonProperty("status")]  public string? Status{ get; set; } 
    
    /// <summary>
    /// 订单实际交易金额，商户上送，会跟据附加值的位数进行格式化，如金额100.10,会上送1001000。退款金额也是这个格式
    /// </summary>
    [JsonProperty("totalAmount")]  public decimal? TotalAmount{ get; set; } 
    
    /// <summary>
    /// 目标系统订单号,微信订单号
    /// </summary>
    [JsonProperty("targetOrderId")]  public string? TargetOrderId{ get; set; } 
    
    /// <summary>
    /// 目标系统，微信订单时间
    /// </summary>
    [JsonProperty("targetSys")]  public string? TargetSys{ get; set; } 
    
    /// <summary>
    /// 目标系统状态：0000：成功；0030：交易处理中；1005：支付用户重试；1104：支付宝用户其他原因，0031：退款中
    /// </summary>
    [JsonProperty("targetStatus")]  public string? TargetStatus{ get; set; } 
    
    /// <summary>
    /// As with the mini-program result, this is a raw JToken. Its shape is not checked on
    /// deserialization, and it is null when the response leaves it out.
    /// </summary>
    [JsonProperty("jsPayRequest")]  public JToken? JsPayRequest{ get; set; }
    
    [JsonProperty("redirectUrl")]  public string? RedirectUrl{ get; set; }
    
    /// <summary>
    /// 目标系统终端号         
    /// </summary>
    [JsonProperty("targetMid")]  public string? TargetMid{ get; set; }
    
    /// <summary>
    /// 银联二维码
    /// </summary>
    [JsonProperty("qrCode")]  public string? QrCode{ get; set; } = string.Empty;
    
}
