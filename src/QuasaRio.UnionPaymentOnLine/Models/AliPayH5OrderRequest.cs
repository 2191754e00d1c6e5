using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 支付宝H5请求参数
    /// </summary>
    public class AliPayH5OrderRequest : BaseRequest
    {
        /// <summary>
        /// 请求路径
        /// </summary>
        [JsonIgnore]
        public override string Path => "/v1/netpay/trade/h5-pay";

        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty("merOrderId")]
        public string MerOrderId { get; set; }

        /// <summary>
        /// 支付宝渠道
        /// H5-非收单交易方式
        /// H5DEFAULT-H5默认渠道
        /// </summary>
        [JsonProperty("instMid")]
        public string InstMid { get; set; } = "H5DEFAULT";

        /// <summary>
        /// 交易金额
        /// </summary>
        [JsonProperty("totalAmount")]
        public int TotalAmount { get; set; }

        /// <summary>
        /// 订单描述
        /// </summary>
        [JsonProperty("srcReserve")]
        public string? SrcReserve { get; set; }

        /// <summary>
        /// 商品列表
        /// </summary>
        [JsonProperty("goods")]
        public List<AliH5Goods>? Goods { get; set; }

        /// <summary>
        /// 商户扩展参数
        /// </summary>
        [JsonProperty("attachedData")]
        public string? AttachedData { get; set; }

        /// <summary>
        /// 订单描述
        /// </summary>
        [JsonProperty("orderDesc")]
        public string? OrderDesc { get; set; }

        /// <summary>
        /// 商品标记，代金券或立减优惠功能的参数
        /// </summary>
        [JsonProperty("goodsTag")]
        public string? GoodsTag { get; set; }

        /// <summary>
        /// 订单原始金额，可用于展示商户侧订单优惠前的原始金额
        /// </summary>
        [JsonProperty("originalAmount")]
        public int OriginalAmount { get; set; }

        /// <summary>
        /// 交易超时时间，用交易下单开始时间+（交易超时时间/60）得到超时时间点
        /// </summary>
        [JsonProperty("expireTime")]
        public string ExpireTime { get; set; }

        /// <summary>
        /// 是否担保支付
        /// True:或不送不支持花呗、信用卡支付
        /// False:支持花呗、信用卡支付
        /// </summary>
        [JsonProperty("secureTransaction")]
        public string? SecureTransaction { get; set; }

        /// <summary>
        /// 交易通知地址
        /// 支持http和https（暂不支持https自签名证书），如果商户针对不同的产品或业务分别指定独立的交易通知地址，则优先使用指定的通知地址，否则使用该通知地址
        /// </summary>
        [JsonProperty("notifyUrl")]
        public string NotifyUrl { get; set; }

        /// <summary>
        /// 同步跳转地址
        /// 支持http和https（暂不支持https自签名证书）
        /// </summary>
        [JsonProperty("returnUrl")]
        public string? ReturnUrl { get; set; }

        /// <summary>
        /// 系统ID（芝麻付款码藏支付必送）
        /// </summary>
        [JsonProperty("systemId")]
        public string? SystemId { get; set; }

        /// <summary>
        /// 场景类型
        /// 05：花呗分期
        /// </summary>
        [JsonProperty("sceneType")]
        public string? SceneType { get; set; }

        /// <summary>
        /// 商户应用名称
        /// (花呗分期场景必送)
        /// </summary>
        [JsonProperty("merAppName")]
        public string? MerAppName { get; set; }

        /// <summary>
        /// 商户 APP ID
        /// (花呗分期场景必送)
        /// </summary>
        [JsonProperty("merAppId")]
        public string? MerAppId { get; set; }

        /// <summary>
        /// 添加此选项时，用户将无法使用信用卡进行相关交易
        /// Y：添加
        /// N：或不送不添加
        /// </summary>
        [JsonProperty("limitCreditCard")]
        public string? LimitCreditCard { get; set; }

        /// <summary>
        /// 分账/分润标志 true/false
        /// </summary>
        [JsonProperty("divisionFlag")]
        public bool DivisionFlag { get; set; }

        /// <summary>
        /// 平台服务费
        /// </summary>
        [JsonProperty("platformAmount")]
        public int PlatformAmount { get; set; }

        /// <summary>
        /// 子商户订单明细
        /// </summary>
        [JsonProperty("subOrders")]
        public List<AliH5SubOrder>? SubOrders { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [JsonProperty("name")]
        public string? Name { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        [JsonProperty("mobile")]
        public string? Mobile { get; set; }

        /// <summary>
        /// 证件类型
        /// 01-身份证
        /// </summary>
        [JsonProperty("certType")]
        public string? CertType { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        [JsonProperty("certNo")]
        public string? CertNo { get; set; }

        /// <summary>
        /// 指定只有此买家，可以支付成功
        /// A&U开头的蚂蚁账号ID(用户不感知且用户交易次数大于1次时必传)
        /// </summary>
        [JsonProperty("fixBuyer")]
        public string? FixBuyer { get; set; }

        /// <summary>
        /// 银行卡号
        /// 变更银行卡号时，需与商家确认具体的银行卡号
        /// </summary>
        [JsonProperty("bankCardNo")]
        public string? BankCardNo { get; set; }

        /// <summary>
        /// 分期数
        /// 默认支持3 6 12期，最多可以支持的期数与银行卡有关，支持3 6 12期，如果是3的倍数还可以支持18期，如果是12的倍数还可以支持24和30期，商户可在此字段指定
        /// </summary>
        [JsonProperty("installmentNumber")]
        public int InstallmentNumber { get; set; }

        /// <summary>
        /// 返佣参数
        /// 天猫或外卖场景必送
        /// </summary>
        [JsonProperty("retCommParams")]
        public AliH5RetCommParams? RetCommParams { get; set; }

        /// <summary>
        /// 花呗分期算费标志
        /// </summary>
        [JsonProperty("instalFlag")]
        public bool InstalFlag { get; set; }

        /// <summary>
        /// 小微标准分期费率
        /// instalFlag=true时-必送
        /// Range:0~12
        /// </summary>
        [JsonProperty("mchntInstalRatio")]
        public string? MchntInstalRatio { get; set; }

        /// <summary>
        /// 信用卡支付折扣优惠费率
        /// instalFlag=true时-必送（创建订单时仅进行参数传递，无实际费率校验，请商户自行确保此字段和支付工具一致）
        /// Range:0~12.99
        /// </summary>
        [JsonProperty("mchntDiscountRatio")]
        public string? MchntDiscountRatio { get; set; }

        /// <summary>
        /// 花呗锁卡标志
        /// instalFlag=true时-必送
        /// True：true and 支付成功后，锁定卡号
        /// Flase：false，则alipayerIdentity返回的值为null
        /// </summary>
        [JsonProperty("cardNoLockFlag")]
        public bool CardNoLockFlag { get; set; }

        /// <summary>
        /// 用户客户号
        /// instalFlag=true时-必送
        /// </summary>
        [JsonProperty("custId")]
        public string? CustId { get; set; }

        /// <summary>
        /// 三方分期服务费是否补贴
        /// instalFlag=true时-必送
        /// false:由下单客户承担三方分期费用
        /// true:由接收方承担三方分期费用
        /// </summary>
        [JsonProperty("thirdPartyInstalSubsFlag")]
        public bool ThirdPartyInstalSubsFlag { get; set; }

        /// <summary>
        /// 异步分账/分润标志
        /// </summary>
        [JsonProperty("asynDivisionFlag")]
        public bool AsynDivisionFlag { get; set; }

        /// <summary>
        /// 大屏支付标志
        /// </summary>
        [JsonProperty("largeScreenFlag")]
        public bool LargeScreenFlag { get; set; }

        /// <summary>
        /// 客户端 IP
        /// </summary>
        [JsonProperty("clientIp")]
        public string? ClientIp { get; set; }

        /// <summary>
        /// 针对单个交易，控制指定业务类型支付时关闭对应支付工具
        /// </summary>
        [JsonProperty("disablePayChnl")]
        public string? DisablePayChnl { get; set; }
    }

    /// <summary>
    /// 支付宝H5支付商户列信息
    /// </summary>
    public class AliH5Goods
    {
        /// <summary>
        /// 商品编号
        /// </summary>
        [JsonProperty("goodsId")]
        public string? GoodsId { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty("goodsName")]
        public string? GoodsName { get; set; }

        /// <summary>
        /// 商品数量
        /// </summary>
        [JsonProperty("quantity")]
        public string? Quantity { get; set; }

        /// <summary>
        /// 商品单价（如果商户有优惠，需传入优惠后的单价）
        /// </summary>
        [JsonProperty("price")]
        public string? Price { get; set; }

        /// <summary>
        /// 商品类目
        /// </summary>
        [JsonProperty("goodsCategory")]
        public string? GoodsCategory { get; set; }

        /// <summary>
        /// 商品描述信息
        /// </summary>
        [JsonProperty("body")]
        public string? Body { get; set; }

        /// <summary>
        /// 子商户号 sub_merchant_id
        /// </summary>
        [JsonProperty("subMerchantId")]
        public string? SubMerchantId { get; set; }

        /// <summary>
        /// 子商户订单号 mer_order_id
        /// </summary>
        [JsonProperty("merOrderId")]
        public string? MerOrderId { get; set; }

        /// <summary>
        /// 子商户订单金额 sub_order_amount
        /// </summary>
        [JsonProperty("subOrderAmount")]
        public int SubOrderAmount { get; set; }
    }

    /// <summary>
    /// 子商户订单集合
    /// </summary>
    public class AliH5SubOrder
    {
        /// <summary>
        /// 子商户号
        /// </summary>
        [JsonProperty("mid")]
        public string? Mid { get; set; }

        /// <summary>
        /// 子商户下单订单号
        /// </summary>
        [JsonProperty("merOrderId")]
        public string? MerOrderId { get; set; }

        /// <summary>
        /// 子商户订单金额
        /// </summary>
        [JsonProperty("totalAmount")]
        public int TotalAmount { get; set; }
    }

    /// <summary>
    /// 返佣参数
    /// 天猫或外卖场景必送
    /// </summary>
    public class AliH5RetCommParams
    {
        /// <summary>
        /// 订单类型
        /// 1:到店
        /// 2:自取
        /// 3:预订桌
        /// 4:外卖
        /// 5:其他
        /// </summary>
        [JsonProperty("foodOrderType")]
        public string? FoodOrderType { get; set; }
    }
}
