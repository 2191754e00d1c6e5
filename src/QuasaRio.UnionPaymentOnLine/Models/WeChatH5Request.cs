using Newtonsoft.Json;
using System.Collections.Generic;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 微信H5支付请求
    /// </summary>
    public class WeChatH5Request : BaseRequest
    {
        /// <summary>
        /// 请求路径
        /// </summary>
        [JsonIgnore]
        public override string Path { get => "/v1/netpay/wxpay/h5-pay"; }

        /// <summary>
        /// 机构代码 由接入机构统一对发起方进行分配
        /// </summary>
        [JsonProperty("instMid")]
        new public string InstMid { get; set; } = "H5DEFAULT";
        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty("merOrderId")]
        new public string MerOrderId { get; set; }
        /// <summary>
        /// 订单总金额 单位为分 不能带小数点 最少1分 最多12位整数
        /// </summary>
        [JsonProperty("totalAmount")]
        new public int TotalAmount { get; set; }
        /// <summary>
        /// 发起方自定义域
        /// </summary>
        [JsonProperty("srcReserve")]
        new public string SrcReserve { get; set; }
        /// <summary>
        /// 商品信息
        /// </summary>
        [JsonProperty("goods")]
        public List<WxH5Goods> Goods { get; set; }
        /// <summary>
        /// 附加数据 附加数据在查询API和支付通知中原样返回，该参数可作为自定义参数使用。示例：{"parentName":"test1234123","childName":"test12341234"}
        /// </summary>
        [JsonProperty("attachedData")]
        public string AttachedData { get; set; }
        /// <summary>
        /// 商品描述 只限数字、英文组合，不可输入符号
        /// </summary>
        [JsonProperty("orderDesc")]
        public string OrderDesc { get; set; }
        /// <summary>
        /// 商品标记 代金券或立减优惠功能的参数，说明详见代金券或立减优惠
        /// </summary>
        [JsonProperty("goodsTag")]
        public string GoodsTag { get; set; }
        /// <summary>
        /// 原始交易金额 用于开具发票
        /// </summary>
        [JsonProperty("originalAmount")]
        public int OriginalAmount { get; set; }
        /// <summary>
        /// 订单超时时间
        /// </summary>
        [JsonProperty("expireTime")]
        public string ExpireTime { get; set; }
        /// <summary>
        /// 是否加密交易 当扫码产品为Y_ENCRYPT_TRXAN或者u8号段时，此参数必输false
        /// </summary>
        [JsonProperty("secureTransaction")]
        public string SecureTransaction { get; set; }
        /// <summary>
        /// 通知地址 后续支付成功的结果，会以通知的形式进行返回
        /// </summary>
        [JsonProperty("notifyUrl")]
        public string NotifyUrl { get; set; }
        /// <summary>
        /// 前台页面跳转地址 #_instMid_# 支付完成后自动跳转回商家后台页，如果无跳转地址则#_instMid_#
        /// </summary>
        [JsonProperty("returnUrl")]
        public string ReturnUrl { get; set; }
        /// <summary>
        /// 启用标志 商户系统标识符
        /// </summary>
        [JsonProperty("systemId")]
        public string SystemId { get; set; }
        /// <summary>
        /// h5实际传值 IOS_WAP安卓 ios扫码 IOS_SCAN ios 200， ios 8009 android 200 android 8009使用 交易场景类型 其中 IOS_WAP 代表 IOS_WAP ios: 200; 8009使用 IOS_SCAN 代表 IOS_SCAN ios: 200; ios:8008 ANDROID_WAP代表 ANDROID_WAP android:200; android:8008 ANDROID_SCAN 代表 ANDROID_SCAN android:200; android:8008不能同时只对ios或者android产生作用。
        /// </summary>
        [JsonProperty("sceneType")]
        public string SceneType { get; set; }
        /// <summary>
        /// 应用名称 若不传，则取特约商户简称，若此字段入参不为空，且不包含商户简称的前6个字符，则请求失败！本参数长度为128个字节，请按下面规则输入（全角、汉字正常输入计算）
        /// </summary>
        [JsonProperty("merAppName")]
        public string MerAppName { get; set; }
        /// <summary>
        /// 应用ID 传入后台配置的应用ID， 如果应用ID 传值appName必须传值，且appName要和后台配置的应用名称相同，不区分大小写程序会取后台应用名称与后台应用ID一起调用微信H5接口
        /// </summary>
        [JsonProperty("merAppId")]
        public string MerAppId { get; set; }
        /// <summary>
        /// 是否限制支持贷记卡 默认不限
        /// </summary>
        [JsonProperty("limitCreditCard")]
        public string LimitCreditCard { get; set; }
        /// <summary>
        /// 是否需要分账 true：分账 false：不分账默认为false 沃尔玛分账：true 使用H5DEFAULT机构，互联网医疗特约商户分账上送true
        /// </summary>
        [JsonProperty("divisionFlag")]
        public bool DivisionFlag { get; set; }
        /// <summary>
        /// 补贴金额 营销补贴金额
        /// </summary>
        [JsonProperty("platformAmount")]
        public int PlatformAmount { get; set; }
        /// <summary>
        /// 子订单信息 如果是沃尔玛， 分账时必传 分账时mid必传，mid可通过交易查询接口或分账信息查询接口获取mid
        /// </summary>
        [JsonProperty("subOrders")]
        public List<WxH5SubOrder> SubOrders { get; set; }
        /// <summary>
        /// 姓名 姓名实名认证
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }
        /// <summary>
        /// 手机号 绑定支付指令 (互联网医胶先从当前的商户取 取不到 从供应商取
        /// </summary>
        [JsonProperty("mobile")]
        public string Mobile { get; set; }
        /// <summary>
        /// Certificate type for real-name checks, sent with Name and CertNo. It is a plain string,
        /// so the code checks no value before sending.
        /// </summary>
        [JsonProperty("certType")]
        public string CertType { get; set; }
        /// <summary>
        /// 证件号 身份证号实名认证
        /// </summary>
        [JsonProperty("certNo")]
        public string CertNo { get; set; }
        /// <summary>
        /// 是否固定购买账户 是否只允许购买账户与卡号前3后4位相符
        /// </summary>
        [JsonProperty("fixBuyer")]
        public string FixBuyer { get; set; }
        /// <summary>
        /// 银行卡号 银行卡认证
        /// </summary>
        [JsonProperty("bankCardNo")]
        public string BankCardNo { get; set; }
        /// <summary>
        /// 分期数 需要微信分期时 传输分期数 至少传3期
        /// </summary>
        [JsonProperty("installmentNumber")]
        public int InstallmentNumber { get; set; }
        /// <summary>
        /// 退佣回传参数 非内集成请求可携带退佣参数，最终结果以内集成退佣配置
        /// </summary>
        [JsonProperty("retCommParams")]
        public WxH5RetCommParams RetCommParams { get; set; }
        /// <summary>
        /// 本次请求是否需要请求方发起分期 本次主动支付请求是否需要发起分期设置为true, 将会忽略分账标记, 请求前到点牟市场配置口子，否则无法发起分期！
        /// </summary>
        [JsonProperty("instalFlag")]
        public bool InstalFlag { get; set; }
        /// <summary>
        /// 扩展 商户扣率(非内集成)
        /// </summary>
        [JsonProperty("mchntInstalRatio")]
        public string MchntInstalRatio { get; set; }
        /// <summary>
        /// 扩展 进件时给当前商户配置的补贴费率, 非内集成非必填, OCH补贴费率（非分账时生效）
        /// </summary>
        [JsonProperty("mchntDiscountRatio")]
        public string MchntDiscountRatio { get; set; }
        /// <summary>
        /// 卡号锁标识 如果本次请求已绑卡, 支付时保证校验卡号一致性 备注: 默认false
        /// </summary>
        [JsonProperty("cardNoLockFlag")]
        public bool CardNoLockFlag { get; set; }
        /// <summary>
        /// 平台内部用户信息 根据custId集成标识由给集成方区分具体用户，用于有系统内部统一账户
        /// </summary>
        [JsonProperty("custId")]
        public string CustId { get; set; }
        /// <summary>
        /// 第三方平台分期 建设后婚礼产品使用，婚礼产品由平台配置分期，需上送
        /// </summary>
        [JsonProperty("thirdPartyInstalSubsFlag")]
        public bool ThirdPartyInstalSubsFlag { get; set; }
        /// <summary>
        /// 异步分账标识
        /// </summary>
        [JsonProperty("asynDivisionFlag")]
        public bool AsynDivisionFlag { get; set; }
        /// <summary>
        /// 大屏分账标识 大屏分账, 全国旺商户下允许大屏分账
        /// </summary>
        [JsonProperty("largeScreenFlag")]
        public bool LargeScreenFlag { get; set; }
        /// <summary>
        /// 终端IP
        /// </summary>
        [JsonProperty("clientIp")]
        public string ClientIp { get; set; }
    }

    /// <summary>
    /// 微信商品
    /// </summary>
    public class WxH5Goods
    {
        /// <summary>
        /// 商品ID 用于识别商品
        /// </summary>
        [JsonProperty("goodsId")]
        public string GoodsId { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty("goodsName")]
        public string GoodsName { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        [JsonProperty("quantity")]
        public string Quantity { get; set; }
        /// <summary>
        /// 商品价格
        /// </summary>
        [JsonProperty("price")]
        public string Price { get; set; }
        /// <summary>
        /// 商品类目ID 参考 支付宝文档-商品类目
        /// </summary>
        [JsonProperty("goodsCategory")]
        public string GoodsCategory { get; set; }
        /// <summary>
        /// 商品描述
        /// </summary>
        [JsonProperty("body")]
        public string Body { get; set; }
        /// <summary>
        /// 子商户ID 非内集成请求需要并接入机构特约商户传入 将会以内集成配置的补贴扣率为准
        /// </summary>
        [JsonProperty("subMerchantId")]
        public string SubMerchantId { get; set; }
        /// <summary>
        /// 商户本地区分子订单号
        /// </summary>
        [JsonProperty("merOrderId")]
        public string MerOrderId { get; set; }
        /// <summary>
        /// 子订单分账金额分
        /// </summary>
        [JsonProperty("subOrderAmount")]
        public int SubOrderAmount { get; set; }
    }

    /// <summary>
    /// 子订单
    /// </summary>
    public class WxH5SubOrder
    {
        /// <summary>
        /// Sub-order merchant number. The SubOrders note says it is required when DivisionFlag is
        /// true, and it can be looked up through the transaction query or the division-info query.
        /// TotalAmount below is an int in 分, which caps one sub-order share at 2,147,483,647 分. For
        /// example, splitting 1000 分 into 600 and 400 needs two entries with these amounts.
        /// </summary>
        [JsonProperty("mid")]
        /// <summary>
        /// 特约商户号 上送的商户号用于查询特约商户配置的分账信息
        /// </summary>
        public string Mid { get; set; }
        /// <summary>
        /// 商户本地区分子订单号
        /// </summary>
        [JsonProperty("merOrderId")]
        public string MerOrderId { get; set; }
        /// <summary>
        /// 子订单分账金额 单位为分 不能带小数点 最少1分 最多12位整数
        /// </summary>
        [JsonProperty("totalAmount")]
        public int TotalAmount { get; set; }
    }

    /// <summary>
    /// 退款
    /// </summary>
    public class WxH5RetCommParams
    {
        /// <summary>
        /// 餐饮类订单类型 招行退佣-订单类型 (SELF_LIFTING 自提, SCHOOL_PICK_UP 校接小, DINNER_OUT 堂食, TAKE_OUT 送外卖)
        /// </summary>
        [JsonProperty("foodOrderType")]
        public string FoodOrderType { get; set; }
    }
}
