namespace QuasaRio.UnionPaymentOnLine.Finance.Response
{
    //代付交易批次
    public class PaymentByTransFlowResult: BaseResponse { }
}
