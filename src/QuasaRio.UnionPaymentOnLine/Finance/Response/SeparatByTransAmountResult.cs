namespace QuasaRio.UnionPaymentOnLine.Finance.Response
{
    //按订单汇总分账
    public class SeparatByTransAmountResult : BaseResponse { }
}
