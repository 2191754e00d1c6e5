using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 支付宝小程序（含商户小程序、蚂蚁A)商户小程序下单请求参数
    /// </summary>
    public class AliPayMiniOrderRequest : BaseRequest
    {
        /// <summary>
        /// 请求路径
        /// </summary>
        [JsonIgnore]
        public override string Path => "/v1/netpay/trade/create";

        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty("merOrderId")]
        public string MerOrderId { get; set; }

        /// <summary>
        /// 支付宝渠道
        /// MINI-
        /// MINIDEFAULT-小程序默认渠道
        /// </summary>
        [JsonProperty("instMid")]
        public string InstMid { get; set; } = "MINIDEFAULT";

        /// <summary>
        /// 交易类型
        /// MINI-小程序
        /// </summary>
        [JsonProperty("tradeType")]
        public string TradeType { get; set; } = "MINI";

        /// <summary>
        /// 交易金额
        /// </summary>
        [JsonProperty("totalAmount")]
        public int TotalAmount { get; set; }

        /// <summary>
        /// 小程序支付UseId
        /// </summary>
        [JsonProperty("userId")]
        public string UserId { get; set; }

        /// <summary>
        /// 交易发起流水号
        /// </summary>
        [JsonProperty("msgId")]
        public string MsgId { get; set; }

        /// <summary>
        /// 三方分期服务费是否补贴
        /// </summary>
        [JsonProperty("thirdPartyInstalSubsFlag")]
        public bool ThirdPartyInstalSubsFlag { get; set; }

        /// <summary>
        /// 针对单个交易，控制指定业务类型支付时关闭对应支付工具
        /// </summary>
        [JsonProperty("disablePayChnl")]
        public string DisablePayChnl { get; set; }

        /// <summary>
        /// 订单描述
        /// </summary>
        [JsonProperty("srcReserve")]
        public string SrcReserve { get; set; }

        /// <summary>
        /// 商品列表
        /// </summary>
        [JsonProperty("goods")]
        public List<AliGoods>? Goods { get; set; }

        /// <summary>
        /// 商户扩展参数
        /// </summary>
        [JsonProperty("attachedData")]
        public string AttachedData { get; set; }

        /// <summary>
        /// 交易超时时间
        /// </summary>
        [JsonProperty("expireTime")]
        public string ExpireTime { get; set; }

        /// <summary>
        /// 商品标记
        /// </summary>
        [JsonProperty("goodsTag")]
        public string GoodsTag { get; set; }

        /// <summary>
        /// 订单描述
        /// </summary>
        [JsonProperty("orderDesc")]
        public string OrderDesc { get; set; }

        /// <summary>
        /// 订单原始金额
        /// </summary>
        [JsonProperty("originalAmount")]
        public int OriginalAmount { get; set; }

        /// <summary>
        /// 产品ID
        /// </summary>
        [JsonProperty("productId")]
        public string ProductId { get; set; }

        /// <summary>
        /// 分账/分润标志
        /// </summary>
        [JsonProperty("divisionFlag")]
        public bool DivisionFlag { get; set; }

        /// <summary>
        /// 异步分账/分润标志
        /// </summary>
        [JsonProperty("asynDivisionFlag")]
        public bool AsynDivisionFlag { get; set; }

        /// <summary>
        /// 平台服务费
        /// </summary>
        [JsonProperty("platformAmount")]
        public int PlatformAmount { get; set; }

        /// <summary>
        /// 子商户订单明细
        /// </summary>
        [JsonProperty("subOrders")]
        public List<AliSubOrder>? SubOrders { get; set; }

        /// <summary>
        /// 交易通知地址
        /// </summary>
        [JsonProperty("notifyUrl")]
        public string NotifyUrl { get; set; }

        /// <summary>
        /// 是否担保支付
        /// True:或不送不支持花呗、信用卡支付
        /// False:支持花呗、信用卡支付
        /// </summary>
        [JsonProperty("secureTransaction")]
        public bool SecureTransaction { get; set; }

        /// <summary>
        /// 微信子appid
        /// (花呗分期场景，subMchid 不为空时必送)
        /// </summary>
        [JsonProperty("subAppId")]
        public string SubAppId { get; set; }

        /// <summary>
        /// 用户在商户app_id下的唯一标识
        /// 此字段值与subAppid一一对应
        /// (花呗分期场景，subMchid 不为空时必送)
        /// </summary>
        [JsonProperty("subOpenId")]
        public string SubOpenId { get; set; }

        /// <summary>
        /// 限制信用卡支付
        /// True:限制
        /// False:不限制
        /// </summary>
        [JsonProperty("limitCreditCard")]
        public bool LimitCreditCard { get; set; }

        /// <summary>
        /// 分期数
        /// </summary>
        [JsonProperty("installmentNumber")]
        public int InstallmentNumber { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        [JsonProperty("mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// 证件类型
        /// </summary>
        [JsonProperty("certType")]
        public string CertType { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        [JsonProperty("certNo")]
        public string CertNo { get; set; }

        /// <summary>
        /// 指定买家账号支付
        /// </summary>
        [JsonProperty("fixBuyer")]
        public string FixBuyer { get; set; }

        /// <summary>
        /// 返佣参数
        /// </summary>
        [JsonProperty("retCommParams")]
        public AliRetCommParams RetCommParams { get; set; }

        /// <summary>
        /// 餐饮订单类型
        /// </summary>
        [JsonProperty("foodOrderType")]
        public string FoodOrderType { get; set; }

        /// <summary>
        /// 车场编号（5016-云停场景必送）
        /// </summary>
        [JsonProperty("parkId")]
        public string ParkId { get; set; }

        /// <summary>
        /// 车牌号（5016-云停场景必送）
        /// </summary>
        [JsonProperty("vehicleNo")]
        public string VehicleNo { get; set; }

        /// <summary>
        /// 费率（5016-云停场景必送）
        /// </summary>
        [JsonProperty("feeRatio")]
        public string FeeRatio { get; set; }

        /// <summary>
        /// 是否需要补贴
        /// </summary>
        [JsonProperty("costSubsidy")]
        public bool CostSubsidy { get; set; }

        /// <summary>
        /// 预授权标识
        /// True:是预授权交易
        /// False:非预授权交易
        /// </summary>
        [JsonProperty("preauthTransaction")]
        public bool PreauthTransaction { get; set; }

        /// <summary>
        /// 客户端IP
        /// </summary>
        [JsonProperty("clientIp")]
        public string ClientIp { get; set; }

        /// <summary>
        /// 优惠参数
        /// </summary>
        [JsonProperty("promoParams")]
        public string PromoParams { get; set; }

        /// <summary>
        /// 交易关联的第三方业务订单
        /// </summary>
        [JsonProperty("txnBizOrdId")]
        public string TxnBizOrdId { get; set; }

        /// <summary>
        /// 预置的支付工具
        /// </summary>
        [JsonProperty("presetPayTool")]
        public string PresetPayTool { get; set; }
    }
}
