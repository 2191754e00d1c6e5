using System.Threading.Tasks;
using QuasaRio.UnionPaymentOnLine.Models;

namespace QuasaRio.UnionPaymentOnLine.Payment;

/// <summary>
/// Online payment calls. PlaceOrder is overloaded by request type, so the argument's compile-time
/// type picks the channel. The web, WeChat H5 and Alipay H5 overloads all return WebPayResult; the
/// others have their own result types. Because several overloads take reference types, a bare null
/// argument is ambiguous and will not compile without a cast. The remaining methods act on existing
/// orders: close, query, refund, refund query, pre-authorization cancel and complete, and the
/// WeChat/Alipay authorization lookup for aggregated merchants.
/// </summary>
public interface IUnionPaymentOnLine
{
    #region 网银支付(Web)

    /// <summary>
    /// 统一下单
    /// </summary>
    /// <param name="webPayRequest"></param>
    /// <returns></returns>
    Task<WebPayResult> PlaceOrder(WebPayRequest webPayRequest);

    #endregion
    #region 微信支付

    /// <summary>
    /// 微信验密支付
    /// </summary>
    /// <param name="weChatUnifiedRequest"></param>
    /// <returns></returns>
    Task<WeChatUnifiedResult> PlaceOrder(WeChatUnifiedRequest weChatUnifiedRequest);

    /// <summary>
    /// 微信小程序支付
    /// </summary>
    /// <param name="weChatMiniRequest"></param>
    /// <returns></returns>
    Task<WeChatMiniResult> PlaceOrder(WeChatMiniRequest weChatMiniRequest);
    
    /// <summary>
    /// 微信H5支付
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<WebPayResult> PlaceOrder(WeChatH5Request request);

    #endregion

    #region 支付宝支付

    /// <summary>
    /// 支付宝验密支付（APP）
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<AliPayOrderResult> PlaceOrder(AliPayOrderRequest request);

    /// <summary>
    /// 支付宝验密支付（小程序）
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<AliPayMiniOrderResult> PlaceOrder(AliPayMiniOrderRequest request);
    
    /// <summary>
    /// 支付宝验密支付（H5）
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<WebPayResult> PlaceOrder(AliPayH5OrderRequest request);
    #endregion
    #region 关闭订单

    /// <summary>
    /// 订单关闭
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<CloseOrderResult> CloseOrder(CloseOrderRequest request);

    #endregion

    #region 订单查询

    /// <summary>
    /// 订单查询
    /// </summary>
    /// <param name="queryOrderRequest"></param>
    /// <returns></returns>
    Task<QueryOrderResult> QueryOrder(QueryOrderRequest queryOrderRequest);

    #endregion

    #region 退款请求

    /// <summary>
    /// 订单退款
    /// </summary>
    /// <param name="refundOrderRequest"></param>
    /// <returns></returns>
    Task<RefundOrderResult> RefundOrder(RefundOrderRequest refundOrderRequest);

    #endregion

    #region 退款查询

    /// <summary>
    /// 退款查询
    /// </summary>
    /// <param name="queryRefundOrderRequest"></param>
    /// <returns></returns>
    Task<QueryRefundOrderResult> QueryRefundOrder(QueryRefundOrderRequest queryRefundOrderRequest);

    #endregion

    #region 预授权撤销

    /// <summary>
    /// 预授权撤销
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<WebPaySecureCancelResult> WebPaySecureCancel(WebPaySecureCancel request);

    #endregion

    #region 预授权完成

    /// <summary>
    /// 预授权完成
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<WebPaySecureCompleteResult> WebPaySecureComplete(WebPaySecureComplete request);

    #endregion
    
    #region 聚合商户微信支付宝授权查询

    /// <summary>
    /// 聚合商户微信支付宝授权查询
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<QueryACPUserIdResult> QueryACPUserId(QueryACPUserIdRequest request);

    #endregion
}
