namespace QuasaRio.UnionPaymentOnLine.Finance.Response
{
    // PaymentOnSingleTransResult 类用于表示单笔代付交易的响应结果，包含基础字段
    public class PaymentOnSingleTransResult : BaseResponse { }
}
