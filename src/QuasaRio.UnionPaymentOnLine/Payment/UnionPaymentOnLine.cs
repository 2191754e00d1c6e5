/*
 * Talks to the payment gateway at UnionOnLineOptions.BaseUrl in two ways. The PlaceOrder overloads
 * for Web, WeChat H5 and Alipay H5 requests make no network call. They join the request's Path to
 * BaseUrl, serialize the request, and return a URL whose query string carries the body and a
 * signature from UnionTools.CreatePageUrl. Every other public method hands its request to Request.
 * Request serializes the request once, signs that same text into an Authorization header with
 * UnionTools.CreateAuthorization, POSTs it, logs the sent and received text under the request's
 * MsgId, and deserializes the reply, which the wrapper turns into an empty result if it is null.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using System.Net.Http;
using System.Text;
using System.Web;
using QuasaRio.UnionPaymentOnLine.Models;

namespace QuasaRio.UnionPaymentOnLine.Payment
{
    /// <summary>
    /// 聚合下单逻辑
    /// </summary>
    public class UnionPaymentOnLine : IUnionPaymentOnLine
    {
        private readonly ILogger<UnionPaymentOnLine> logger;
        /// <summary>
        /// Request creates a new HttpClient from this factory on each call, so the Authorization
        /// header added to DefaultRequestHeaders belongs to that one request and does not pile up
        /// across calls.
        /// </summary>
        private readonly IHttpClientFactory httpClientFactory;
        /// <summary>
        /// Read once in the constructor. Because the service is registered as a singleton, BaseUrl,
        /// AppID and AppKey stay fixed for that instance.
        /// </summary>
        private readonly UnionOnLineOptions unionOptions;

        /// <summary>
        /// 构造方法
        /// </summary>
        public UnionPaymentOnLine(ILogger<UnionPaymentOnLine> logger, IHttpClientFactory httpClientFactory, IOptions<UnionOnLineOptions> options)
        {
            this.httpClientFactory = httpClientFactory;
            this.logger = logger;
            this.unionOptions = options.Value;
        }

        /// <summary>
        /// Web支付
        /// </summary>
        public Task<WebPayResult> PlaceOrder(WebPayRequest webPayRequest)
        {
            // 1. 拆出 base：只取 scheme://authority
            var baseUrl = this.unionOptions.BaseUrl;
            // 2. 把请求的 Path 接在 base 的路径之后，拼出完整路径
            var path = baseUrl.AbsolutePath.TrimEnd('/') + "/" + webPayRequest.Path.TrimStart('/');
            // 3. 拼回去
            var url = $"{baseUrl.Scheme}://{baseUrl.Authority}{path}";
            //生成报文
            var body = JsonConvert.SerializeObject(webPayRequest, Formatting.None, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            });
            //获取请求地址
            var requestUrl = UnionTools.CreatePageUrl(url, this.unionOptions.AppID, this.unionOptions.AppKey, body);
            return Task.FromResult(new WebPayResult { RequestWebUrl = requestUrl });
        }


        #region 微信

        /// <summary>
        /// 微信统一下单
        /// </summary>
        /// <param name="weChatUnifiedRequest"></param>
        /// <returns></returns>
        public async Task<WeChatUnifiedResult> PlaceOrder(WeChatUnifiedRequest weChatUnifiedRequest)
        {
            // GetCurrentMethod is passed only so Request can build a readable name for its log
            // lines. The ?? replaces a null deserialization result, such as a response body of
            // null, with an empty result object.
            return await Request<WeChatUnifiedRequest, WeChatUnifiedResult>(System.Reflection.MethodBase.GetCurrentMethod(), weChatUnifiedRequest) ?? new WeChatUnifiedResult();
        }

        /// <summary>
        /// 微信小程序下单
        /// </summary>
        public async Task<WeChatMiniResult> PlaceOrder(WeChatMiniRequest weChatMiniRequest)
        {
            return await Request<WeChatMiniRequest, WeChatMiniResult>(System.Reflection.MethodBase.GetCurrentMethod(), weChatMiniRequest) ?? new WeChatMiniResult();
        }

        /// <summary>
        /// 微信H5下单
        /// </summary>
        public Task<WebPayResult> PlaceOrder(WeChatH5Request request)
        {
            // 1. 拆出 base：只取 scheme://authority
            var baseUrl = this.unionOptions.BaseUrl;
            // 2. 把请求的 Path 接在 base 的路径之后，拼出完整路径
            var path = baseUrl.AbsolutePath.TrimEnd('/') + "/" + request.Path.TrimStart('/');
            // 3. 拼回去
            var url = $"{baseUrl.Scheme}://{baseUrl.Authority}{path}";
            //生成报文
            var body = JsonConvert.SerializeObject(request);
            //获取请求地址
            var requestUrl = UnionTools.CreatePageUrl(url, this.unionOptions.AppID, this.unionOptions.AppKey, body);
            // Unlike the Web overload, this body uses default serializer settings, so null
            // properties are written as JSON null and are included in both the hashed content and
            // the content query parameter.
            return Task.FromResult(new WebPayResult { RequestWebUrl = requestUrl });
        }

        #endregion

        #region 支付宝

        /// <summary>
        /// 支付宝下单
        /// </summary>
        public async Task<AliPayOrderResult> PlaceOrder(AliPayOrderRequest request)
        {
            return await Request<AliPayOrderRequest, AliPayOrderResult>(System.Reflection.MethodBase.GetCurrentMethod(), request) ?? new AliPayOrderResult();
        }

        /// <summary>
        /// 支付宝小程序（含商户小程序、蚂蚁A)商户小程序下单
        /// </summary>
        public async Task<AliPayMiniOrderResult> PlaceOrder(AliPayMiniOrderRequest request)
        {
            return await Request<AliPayMiniOrderRequest, AliPayMiniOrderResult>(System.Reflection.MethodBase.GetCurrentMethod(), request) ?? new AliPayMiniOrderResult();
        }

        /// <summary>
        /// 支付宝H5下单
        /// </summary>
        public Task<WebPayResult> PlaceOrder(AliPayH5OrderRequest request)
        {
            // 1. 拆出 base：只取 scheme://authority
            var baseUrl = this.unionOptions.BaseUrl;
            // 2. 把请求的 Path 接在 base 的路径之后，拼出完整路径
            var path = baseUrl.AbsolutePath.TrimEnd('/') + "/" + request.Path.TrimStart('/');
            // 3. 拼回去
            var url = $"{baseUrl.Scheme}://{baseUrl.Authority}{path}";
            //生成报文
            var body = JsonConvert.SerializeObject(request);
            //获取请求地址
            var requestUrl = UnionTools.CreatePageUrl(url, this.unionOptions.AppID, this.unionOptions.AppKey, body);
            // Same construction as the WeChat H5 overload. Unassigned nullable fields of
            // AliPayH5OrderRequest appear as null, and its int and bool fields are always written,
            // for example totalAmount 0 when not set.
            return Task.FromResult(new WebPayResult { RequestWebUrl = requestUrl });
        }

        #endregion

        #region 订单

        /// <summary>
        /// 关闭订单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<CloseOrderResult> CloseOrder(CloseOrderRequest request)
        {
            // The endpoint comes from CloseOrderRequest.Path inside Request. As in the other
            // wrappers, a null reply becomes an empty result.
            return await Request<CloseOrderRequest, CloseOrderResult>(System.Reflection.MethodBase.GetCurrentMethod(), request) ?? new CloseOrderResult();
        }

        /// <summary>
        /// 查询订单
        /// </summary>
        public async Task<QueryOrderResult> QueryOrder(QueryOrderRequest queryOrderRequest)
        {
            return await Request<QueryOrderRequest, QueryOrderResult>(System.Reflection.MethodBase.GetCurrentMethod(), queryOrderRequest) ?? new QueryOrderResult();
        }

        /// <summary>
        /// 查询退款订单
        /// </summary>
        public async Task<QueryRefundOrderResult> QueryRefundOrder(QueryRefundOrderRequest queryRefundOrderRequest)
        {
            return await Request<QueryRefundOrderRequest, QueryRefundOrderResult>(System.Reflection.MethodBase.GetCurrentMethod(), queryRefundOrderRequest) ?? new QueryRefundOrderResult();
        }

        /// <summary>
        /// 退款下单
        /// </summary>
        public async Task<RefundOrderResult> RefundOrder(RefundOrderRequest refundOrderRequest)
        {
            return await Request<RefundOrderRequest, RefundOrderResult>(System.Reflection.MethodBase.GetCurrentMethod(), refundOrderRequest) ?? new RefundOrderResult();
        }

        #endregion

        #region 网联指南

        /// <summary>
        /// 查询绑卡号
        /// </summary>
        public async Task<QueryACPUserIdResult> QueryACPUserId(QueryACPUserIdRequest request)
        {
            return await Request<QueryACPUserIdRequest, QueryACPUserIdResult>(System.Reflection.MethodBase.GetCurrentMethod(), request) ?? new QueryACPUserIdResult();
        }

        /// <summary>
        /// 无阻断闪付（支持自动模式和短信验证码模式）解约
        /// </summary>
        public async Task<WebPaySecureCancelResult> WebPaySecureCancel(WebPaySecureCancel request)
        {
            return await Request<WebPaySecureCancel, WebPaySecureCancelResult>(System.Reflection.MethodBase.GetCurrentMethod(), request) ?? new WebPaySecureCancelResult();
        }

        /// <summary>
        /// 无阻断闪付（支持自动模式和短信验证码模式）签约
        /// </summary>
        public async Task<WebPaySecureCompleteResult> WebPaySecureComplete(WebPaySecureComplete request)
        {
            return await Request<WebPaySecureComplete, WebPaySecureCompleteResult>(System.Reflection.MethodBase.GetCurrentMethod(), request) ?? new WebPaySecureCompleteResult();
        }
        #endregion

        /// <summary>
        /// 统一请求
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="TR"></typeparam>
        /// <param name="method"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        async Task<TR?> Request<T, TR>(System.Reflection.MethodBase? method, T obj) where T : BaseRequest where TR : BaseResult
        {
            // Builds the log prefix. Every "+<" in the declaring type's full name becomes ".", and
            // the next line cuts everything from the last ">", so Ns.Cls+<QueryOrder>x becomes
            // Ns.Cls.QueryOrder. If no method is given, TR's full name is used instead.
            var methodName = method?.DeclaringType?.FullName?.Replace("+<", ".") ?? typeof(TR).FullName;
            methodName = methodName?[..(methodName?.LastIndexOf(">") ?? -1)] ?? "";
            //序列化
            var body = JsonConvert.SerializeObject(obj, Formatting.None, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            });
            //打印日志
            logger.LogInformation(methodName + ":银联线上上送参数[" + obj.MsgId + "]:" + body);
            //获取授权
            var authorization = UnionTools.CreateAuthorization(this.unionOptions.AppID, this.unionOptions.AppKey, body);
            //有关请求/响应标头的信息，请参阅 https://learn.microsoft.com/zh-cn/aspnet/web-api/overview/advanced/calling-a-web-api-from-a-net-client
            var httpClient = httpClientFactory.CreateClient();
            httpClient.BaseAddress = this.unionOptions.BaseUrl;
            // The signature covers the exact body string sent below, encoded as UTF-8 in both
            // places. Serializing again, or with different settings, would make the signed hash
            // differ from the bytes that are sent.
            httpClient.DefaultRequestHeaders.Add("Authorization", authorization);
            StringContent stringContent = new StringContent(body, Encoding.UTF8, "application/json");
            //发送信息且等待响应
            var ret = await httpClient.PostAsync(this.unionOptions.BaseUrl.AbsolutePath.TrimEnd('/') + "/" + obj.Path?.TrimStart('/'), stringContent);
            //对响应内容进行字符串反序列化
            string retJson = await ret.Content.ReadAsStringAsync();
            //打印日志
            logger.LogInformation(methodName + ":银联线上返回参数[" + obj.MsgId + "]:" + retJson);
            // The status code is not read here. Whatever body text arrives is deserialized into
            // TR, and a body of null yields null for the public wrapper to replace.
            return JsonConvert.DeserializeObject<TR>(retJson);
        }
    }
}
