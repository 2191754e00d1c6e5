using Newtonsoft.Json;
using System.Collections.Generic;
namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 微信小程小支付请求
    /// </summary>
    public class WeChatMiniRequest : BaseRequest
    {
        /// <summary>
        /// 请求路径
        /// </summary>
        [JsonIgnore]
        public override string Path { get => "/v1/netpay/wx/unified-order"; }

        /// <summary>
        /// 机构代码 由接入机构统一对发起方进行分配
        /// </summary>
        [JsonProperty("instMid")]
        new public string InstMid { get; set; } = "MINIDEFAULT";
        /// <summary>
        /// 商户订单号 测试交易商户的商户订单號，作为区分交易的唯一标示：自动生成或由商户指定（建议商户使用） 格式：商户手机号+yyyyMMddHHmmssSSS数值
        /// </summary>
        [JsonProperty("merOrderId")]
        new public string MerOrderId { get; set; }
        /// <summary>
        /// 订单总金额 单位为分 不能带小数点 最少1分 最多12位整数
        /// </summary>
        [JsonProperty("totalAmount")]
        new public int TotalAmount { get; set; }
        /// <summary>
        /// 微信通道下的AppId 微信通道下的AppId
        /// </summary>
        [JsonProperty("subAppId")]
        public string SubAppId { get; set; }
        /// <summary>
        /// 微信通道下的用户标识 subOpenId(微信用户在对应APPID下的唯 一标识） 校园小事渠道json上送这三个参数openid appid secret；接入机构支付渠道上送openid
        /// </summary>
        [JsonProperty("subOpenId")]
        public string SubOpenId { get; set; }
        /// <summary>
        /// 发起方自定义域 长度不要超过512字节 填入请求方的流水或者渠道
        /// </summary>
        [JsonProperty("srcReserve")]
        new public string SrcReserve { get; set; }
        /// <summary>
        /// 商品信息 goods - json
        /// </summary>
        [JsonProperty("goods")]
        public List<WxGoods> Goods { get; set; }
        /// <summary>
        /// 附加数据 非中文部分可URLEncode编码（utf-8编码）传入，该字段可自定义，交易报文会原样返回
        /// </summary>
        [JsonProperty("attachedData")]
        public string AttachedData { get; set; }
        /// <summary>
        /// 订单超时时间 默认2小时，最小3分钟。传入格式遵循ISO8601标准，格式为yyyy-MM-dd HH:mm:ss
        /// </summary>
        [JsonProperty("expireTime")]
        public string ExpireTime { get; set; }
        /// <summary>
        /// 商品标记 商品标记，代金券或立减优惠功能的参数 wx标签优惠券（微信上营销通过商户标记对普通交易启用不同的支付费率）-MISC_WX_TAG_BENEFITDROUP_YD
        /// </summary>
        [JsonProperty("goodsTag")]
        public string GoodsTag { get; set; }
        /// <summary>
        /// 商品描述 商品描述 ，跳转时会展示 只限数字、英文组合，不可输入符号
        /// </summary>
        [JsonProperty("orderDesc")]
        new public string OrderDesc { get; set; }
        /// <summary>
        /// 原始交易金额 不填默认等于totalAmount
        /// </summary>
        [JsonProperty("originalAmount")]
        public int OriginalAmount { get; set; }
        /// <summary>
        /// 预下单id tradeType=NATIVE，WMH5，时需要传输
        /// </summary>
        [JsonProperty("productId")]
        public string ProductId { get; set; }
        /// <summary>
        /// 是否需要分账 true：分账 false：不分账默认为false 沃尔玛分账：true
        /// </summary>
        [JsonProperty("divisionFlag")]
        public bool DivisionFlag { get; set; }
        /// <summary>
        /// 异步分账标识 线下渠道，异步分账标识true value [0,1]
        /// </summary>
        [JsonProperty("asynDivisionFlag")]
        public bool AsynDivisionFlag { get; set; }
        /// <summary>
        /// 补贴金额 营销补贴金额
        /// </summary>
        [JsonProperty("platformAmount")]
        public int PlatformAmount { get; set; }
        /// <summary>
        /// 子订单信息 如果是沃尔玛， 分账时必传 分账时mid必传，mid可通过交易查询接口或分账信息查询接口获取mid
        /// </summary>
        [JsonProperty("subOrders")]
        public List<WxMiniSubOrder> SubOrders { get; set; }
        /// <summary>
        /// 通知地址 通知地址 如果不传使用内集成上送的前台通知URL 推送xml
        /// </summary>
        [JsonProperty("notifyUrl")]
        public string NotifyUrl { get; set; }
        /// <summary>
        /// 是否加密穆易 mipPay设置为true时，扫码付二维码, 设置false时, 由商户直连收单接口实现被扫，必须传txtp: "O"
        /// </summary>
        [JsonProperty("secureTransaction")]
        public bool SecureTransaction { get; set; }
        /// <summary>
        /// h5必传openid 当trade为H5时，必传openid服务商、自研H5应提供自身平台登录账户，签约的H5应使用微信openid
        /// </summary>
        [JsonProperty("userId")]
        public string UserId { get; set; }
        /// <summary>
        /// 是否限制支持贷记卡 公众号静态扫码支付可以过滤支持支付方式
        /// </summary>
        [JsonProperty("limitCreditCard")]
        public bool LimitCreditCard { get; set; }
        /// <summary>
        /// 分期数 - 发起分期的期数， 分期的填3，6，12，24
        /// </summary>
        [JsonProperty("installmentNumber")]
        public int InstallmentNumber { get; set; }
        /// <summary>
        /// 姓名 如果送的话，必须上送正确
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }
        /// <summary>
        /// 手机号 微信必填
        /// </summary>
        [JsonProperty("mobile")]
        public string Mobile { get; set; }
        /// <summary>
        /// 证件类型 身份证
        /// </summary>
        [JsonProperty("certType")]
        public string CertType { get; set; }
        /// <summary>
        /// 证件号 身份证
        /// </summary>
        [JsonProperty("certNo")]
        public string CertNo { get; set; }
        /// <summary>
        /// 是否固定购买账户 true：买方信息必输 false：买方信息则可省略
        /// </summary>
        [JsonProperty("fixBuyer")]
        public bool FixBuyer { get; set; }
        /// <summary>
        /// 退佣回传参数 退佣回传参数 forPrime退佣小妹券支付标识Y退佣小妹券支付非必填
        /// </summary>
        [JsonProperty("retCommParams")]
        public WxMiniRetCommParams RetCommParams { get; set; }
        /// <summary>
        /// #_clientIp_# 必传 IP
        /// </summary>
        [JsonProperty("clientIp")]
        public string ClientIp { get; set; }
        /// <summary>
        /// 交易类型 小程序 MINI 公众号 JSAPI WMH5：微盟H5NATIVE：扫二维码
        /// </summary>
        [JsonProperty("tradeType")]
        public string TradeType { get; set; } = "MINI";
    }
}
