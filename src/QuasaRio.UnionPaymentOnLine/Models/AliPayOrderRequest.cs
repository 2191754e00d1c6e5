using Newtonsoft.Json;
using System.Collections.Generic;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 创建预下单API请求
    /// </summary>
    public class AliPayOrderRequest : BaseRequest
    {
        /// <summary>
        /// Relative endpoint path for creating an order; JsonIgnore keeps it out of the serialized
        /// body. Only two fields declared here start with a value: InstMid is YUEDANDEFAULT and
        /// TradeType is JSAPI. The rest start null. The DivisionFlag and DisablePayChnl rules below
        /// depend on the trade type, so changing the TradeType default changes which of them apply.
        /// DivisionFlag is only taken for JSAPI or AUTO, and under JSAPI Alipay cannot be disabled.
        /// </summary>
        [JsonIgnore]
        public override string? Path => "/v1/netpay/trade/create";


        /// <summary>
        /// 商户订单号
        /// </summary>
        [JsonProperty("merOrderId")]
        public string? MerOrderId { get; set; }



        /// <summary>
        /// 商户号
        /// </summary>
        [JsonProperty("mid")]
        public string? Mid { get; set; }



        /// <summary>
        /// 终端号
        /// </summary>
        [JsonProperty("tid")]
        public string? Tid { get; set; }


        /// <summary>
        /// 接入方请求号
        /// </summary>
        [JsonProperty("msgId")]
        public string? MsgId { get; set; }


        /// <summary>
        /// 接入方请求保留域
        /// </summary>
        [JsonProperty("srcReserve")]
        public string? SrcReserve { get; set; }


        /// <summary>
        /// 机构号
        /// </summary>
        [JsonProperty("instMid")]
        public string? InstMid { get; set; } = "YUEDANDEFAULT";


        /// <summary>
        /// 交易类型
        /// <para>MINIAPP：小程序支付</para>
        /// <para>JSAPI：公众号支付</para>
        /// </summary>
        [JsonProperty("tradeType")]
        public string? TradeType { get; set; } = "JSAPI";


        /// <summary>
        /// 分账标记
        /// <para>该字段在交易类型为 JSAPI（公众号支付）或微信AUTO 时支持传参，</para>
        /// <para> true 为分账订单交易，</para>
        /// <para>false 为普通商户交易。默认为false。</para>
        /// <para>当 divisionFlag =true 时 platformAmount 必传</para>
        /// </summary>
        [JsonProperty("divisionFlag")]
        public bool? DivisionFlag { get; set; }


        /// <summary>
        /// 平台商分账金额
        /// </summary>
        [JsonProperty("platformAmount")]
        public decimal? PlatformAmount { get; set; }


        /// <summary>
        /// 商品列表
        /// </summary>
        [JsonProperty("goods")]
        public List<GoodsInfo>? Goods { get; set; }


        /// <summary>
        /// 子订单列表
        /// </summary>
        [JsonProperty("subOrders")]
        public List<SubOrderInfo>? SubOrders { get; set; }


        /// <summary>
        /// 附加数据
        /// </summary>
        [JsonProperty("attachedData")]
        public string? AttachedData { get; set; }


        /// <summary>
        /// 订单描述
        /// </summary>
        [JsonProperty("orderDesc")]
        public string? OrderDesc { get; set; }


        /// <summary>
        /// 订单商品优惠标记
        /// </summary>
        [JsonProperty("goodsTag")]
        public string? GoodsTag { get; set; }


        /// <summary>
        /// 订单原始金额
        /// </summary>
        [JsonProperty("originalAmount")]
        public decimal? OriginalAmount { get; set; }


        /// <summary>
        /// 交易过期时间
        /// </summary>
        [JsonProperty("expireTime")]
        public string? ExpireTime { get; set; }


        /// <summary>
        /// 订单总金额
        /// </summary>
        [JsonProperty("totalAmount")]
        public decimal? TotalAmount { get; set; }


        /// <summary>
        /// 交易结果通知地址
        /// </summary>
        [JsonProperty("notifyUrl")]
        public string? NotifyUrl { get; set; }



        /// <summary>
        /// 页面跳转地址
        /// </summary>
        [JsonProperty("returnUrl")]
        public string? ReturnUrl { get; set; }


        /// <summary>
        /// 平台商系统编号，签约接入时平台服务端提供的系统编号
        /// </summary>
        [JsonProperty("systemId")]
        public string? SystemId { get; set; }


        /// <summary>
        /// 微信公众号 ID
        /// </summary>
        [JsonProperty("subAppId")]
        public string? SubAppId { get; set; }


        /// <summary>
        /// 微信公众号支付时的授权码
        /// </summary>
        [JsonProperty("subOpenId")]
        public string? SubOpenId { get; set; }



        /// <summary>
        /// 人脸添加会员姓名
        /// </summary>
        [JsonProperty("name")]
        public string? Name { get; set; }



        /// <summary>
        /// 人脸添加会员手机号码
        /// </summary>
        [JsonProperty("mobile")]
        public string? Mobile { get; set; }


        /// <summary>
        /// 证件类型
        /// </summary>
        [JsonProperty("certType")]
        public string? CertType { get; set; }


        /// <summary>
        /// 证件号
        /// </summary>
        [JsonProperty("certNo")]
        public string? CertNo { get; set; }


        /// <summary>
        /// 固定支付的买家微信openId(JSAPI) 或者 支付宝userId(MINIAPP)
        /// </summary>
        [JsonProperty("fixBuyer")]
        public string? FixBuyer { get; set; }


        /// <summary>
        /// 是否限制信用卡，默认false不限制
        /// </summary>
        [JsonProperty("limitCreditCard")]
        public bool? LimitCreditCard { get; set; }


        /// <summary>
        /// 担保交易标识，默认false
        /// </summary>
        [JsonProperty("secureTransaction")]
        public bool? SecureTransaction { get; set; }


        /// <summary>
        /// 闸机客户标识
        /// </summary>
        [JsonProperty("userId")]
        public string? UserId { get; set; }


        /// <summary>
        /// 闸机客户标识
        /// </summary>
        [JsonProperty("code")]
        public string? Code { get; set; }



        /// <summary>
        /// 停车场景下特有参数透传
        /// </summary>
        [JsonProperty("retCommParams")]
        public RetCommParams? RetCommParams { get; set; }


        /// <summary>
        /// 用于特定地方服务商使用，此时 payType参数传WECHAT商户扫用户付款码方式或tradeType参数传AUTO自动识别码类型支付时将作为银联反扫支持的终端返回的 clientIp，必填。
        /// </summary>
        [JsonProperty("clientIp")]
        public string? ClientIp { get; set; }


        /// <summary>
        /// 地方服务商对商户的内部订单号
        /// </summary>
        [JsonProperty("txnBizOrdId")]
        public string? TxnBizOrdId { get; set; }


        /// <summary>
        /// 禁用支付方式（通道）
        /// <para>取值：ALL 表示禁用全部支付方式；WECHAT 表示禁用微信；ALIPAY 表示禁用支付宝；UNIONPAY 表示禁用 银联；RABBITPAYLATER 表示禁用借呗；DOUDIAN 表示禁用抖音；多种用;分隔，例如传 WECHAT;ALIPAY 表示禁用微信 和支付宝，</para>
        /// <para>使用此功能前必须联系本机构客户经理申请您或渠道的支付通道控制权限。指定禁用微信和部分银联支付时可通过 limitPayType 字段实现。</para>
        /// <para>disablePayChnl 和 limitPayType 同时送时前者生效； 预下单需上送此参数；已经生成二维码后不支持传入此参数；当 tradeType=AUTO 时不支 持禁用支付宝 ；当 tradeType=JSAPI 时不支持禁用支付宝</para>
        /// </summary>
        [JsonProperty("disablePayChnl")]
        public string? DisablePayChnl { get; set; }



    }
}
