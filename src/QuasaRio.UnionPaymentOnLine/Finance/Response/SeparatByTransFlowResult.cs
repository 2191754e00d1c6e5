namespace QuasaRio.UnionPaymentOnLine.Finance.Response
{
    //分账交易批次
    public class SeparatByTransFlowResult: BaseResponse { }
}
