namespace QuasaRio.UnionPaymentOnLine.Finance.Response
{
        // PaymentByTransAmountResult 类用于表示按订单汇总付款交易的响应结果，包含基础字段
        public class PaymentByTransAmountResult : BaseResponse { }

    
}
