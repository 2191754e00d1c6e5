using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 网银支付请求参数
    /// </summary>
    public class WebPayRequest : BaseRequest
    {
        /// <summary>
        /// 请求路径
        /// </summary>
        [JsonIgnore]
        public override string Path { get => "/v1/netpay/webpay/pay"; }

        /// <summary>
        /// 机构代码 由接入机构统一对发起方进行分配
        /// </summary>
        [JsonProperty("instMid")]
        new public string InstMid { get; set; } = "YUEDANDEFAULT";

        /// <summary>
        /// 订单超时时间
        /// </summary>
        [JsonIgnore]
        public DateTime ExpireTime { get; set; } = DateTime.Now.AddMinutes(30);
        /// <summary>
        /// 订单超时时间 yyyy-MM-dd HH:mm:ss
        /// </summary>
        [JsonProperty("expireTime")]
        public string expireTime { get { return ExpireTime.ToString("yyyy-MM-dd HH:mm:ss"); } }

        /// <summary>
        /// 平台订单号 格式：手机号码后8位+yyyyMMddHHmmssSSS+2位商户序列
        /// </summary>
        [JsonProperty("merOrderId")]
        new public string MerOrderId { get; set; }

        /// <summary>
        /// 订单总金额 分
        /// </summary>
        [JsonProperty("totalAmount")]
        public long TotalAmount { get; set; }

        /// <summary>
        /// 发起方自定义域
        /// </summary>
        [JsonProperty("srcReserve")]
        new public string SrcReserve { get; set; }

        /// <summary>
        /// 消息号 支付请求 请求固定值 WEB0002
        /// </summary>
        [JsonProperty("msgId")]
        new public string MsgId { get; set; }

        /// <summary>
        /// 是否需要分账 true：分账 false：不分账默认为false 沃尔玛分账：true
        /// </summary>
        [JsonProperty("divisionFlag")]
        public bool? DivisionFlag { get; set; }

        /// <summary>
        /// 补贴金额 营销补贴金额
        /// </summary>
        [JsonProperty("platformAmount")]
        public long PlatformAmount { get; set; }

        /// <summary>
        /// 商品信息
        /// </summary>
        [JsonProperty("goods")]
        public List<GoodsInfo> Goods { get; set; }

        /// <summary>
        /// A 分账时必传，其余情况可选 子订单信息 分账时mid必传，mid可通过交易查询接口或分账信息查询接口获取mid 统一分账和快生活传输 data中不能出现-字符
        /// </summary>
        [JsonProperty("subOrders")]
        public List<SubOrderInfo> SubOrders { get; set; }

        /// <summary>
        /// Free-form attached data, sent as a string. Structured content must be serialized to text
        /// before it is assigned. The H5 and mini requests note that this value is returned as-is
        /// in queries and notifications.
        /// </summary>
        [JsonProperty("attachedData")]
        public string AttachedData { get; set; }
        /// <summary>
        /// 订单描述
        /// </summary>
        [JsonProperty("orderDesc")]
        public string OrderDesc { get; set; }
        /// <summary>
        /// Goods tag used by voucher or instant-discount features, as the H5 and mini requests
        /// describe it. It is left null unless set.
        /// </summary>
        [JsonProperty("goodsTag")]
        public string GoodsTag { get; set; }
        /// <summary>
        /// 原始交易金额
        /// </summary>
        [JsonProperty("originalAmount")]
        public long OriginalAmount { get; set; }
        /// <summary>
        /// 後台通知URL
        /// </summary>
        [JsonProperty("notifyUrl")]
        public string NotifyUrl { get; set; }
        /// <summary>
        /// skipUrl
        /// </summary>
        [JsonProperty("returnUrl")]
        public string ReturnUrl { get; set; }
        /// <summary>
        /// 商户系统标识符
        /// </summary>
        [JsonProperty("systemId")]
        public string SystemId { get; set; }
        /// <summary>
        /// 微信OpenId
        /// </summary>
        [JsonProperty("subOpenId")]
        public string SubOpenId { get; set; }
        /// <summary>
        /// 微信AppId
        /// </summary>
        [JsonProperty("subAppId")]
        public string SubAppId { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        [JsonProperty("mobile")]
        public string Mobile { get; set; }
        /// <summary>
        /// 证件类型 IDCARD
        /// </summary>
        [JsonProperty("certType")]
        public string CertType { get; set; }
        /// <summary>
        /// 证件号
        /// </summary>
        [JsonProperty("certNo")]
        public string CertNo { get; set; }
        /// <summary>
        /// 是否固定购买卡
        /// </summary>
        [JsonProperty("fixBuyer")]
        public string FixBuyer { get; set; }
        /// <summary>
        /// 是否限制支持贷记卡 默认不限
        /// </summary>
        [JsonProperty("limitCreditCard")]
        public bool? LimitCreditCard { get; set; }
        /// <summary>
        /// 是否加密交易 否 当扫码产品为Y_ENCRYPT_TR_SECURE_TRXAN(加密交易)时，此参数必传为true
        /// </summary>
        [JsonProperty("secureTransaction")]
        public bool? SecureTransaction { get; set; }
        /// <summary>
        /// 分期数 需要微信分期时 传输分期数 至少传3期
        /// </summary>
        [JsonProperty("installmentNumber")]
        public int? InstallmentNumber { get; set; }
        /// <summary>
        /// 是否预授权 如果预授权为true，交易返回预授权订单号，需要请求方发起请款接口
        /// </summary>
        [JsonProperty("preauthFlag")]
        public bool? PreauthFlag { get; set; }
        /// <summary>
        /// 退佣回传参数 非内集成请求可携带退佣参数，最终结果以内集成退佣配置
        /// </summary>
        [JsonProperty("retCommParams")]
        public RetCommParams RetCommParams { get; set; }
        /// <summary>
        /// 第三方平台分期 建设后婚礼产品使用，婚礼产品由平台配置分期，需上送
        /// </summary>
        [JsonProperty("thirdPartyInstalSubsFlag")]
        public bool? ThirdPartyInstalSubsFlag { get; set; }
        /// <summary>
        /// 商户扣率(非内集成)
        /// </summary>
        [JsonProperty("feeRatio")]
        public string FeeRatio { get; set; }
        /// <summary>
        /// 进件时给当前商户配置的补贴费率, 非内集成非必填, OCH补贴费率（非分账时生效）
        /// </summary>
        [JsonProperty("costSubsidy")]
        public string CostSubsidy { get; set; }
        /// <summary>
        /// 异步分账标识 异步分账, 仅限分账商户且交易金额大于5000分可调整为异步
        /// </summary>
        [JsonProperty("asynDivisionFlag")]
        public bool? AsynDivisionFlag { get; set; }
        /// <summary>
        /// 条码付模式 默认false 设置为true时, 通过条码付(玩家扫商户)方式交易, 传入authcode; 设置false时, 默认为扫码付(商户扫玩家)方式交易, 可不传authcode
        /// </summary>
        [JsonProperty("rstMipPay")]
        public bool? RstMipPay { get; set; }
        /// <summary>
        /// 收款二维码
        /// </summary>
        [JsonProperty("qrCode")]
        public string QrCode { get; set; }
        /// <summary>
        /// 渠道方式
        /// </summary>
        [JsonProperty("qrCodeType")]
        public string QrCodeType { get; set; }
        /// <summary>
        /// 过滤支持的支付渠道（分号分隔，可不传） eg: WX;
        /// </summary>
        [JsonProperty("disablePayChnl")]
        public string DisablePayChnl { get; set; }
    }
}
