/*
 * Declares the asynchronous finance calls. Each of the fifteen methods takes a BaseRequest
 * subclass whose TransCode override fixes a distinct code between 202001 and 202016, and returns a
 * task of the matching result. BaseRequest fills in the version, the local date and time, a new
 * Guid request id and the channel.
 */
using System.Threading.Tasks;
using QuasaRio.UnionPaymentOnLine.Finance.Request;
using QuasaRio.UnionPaymentOnLine.Finance.Response;

namespace QuasaRio.UnionPaymentOnLine.Finance;

public interface IUnionFinanceOnLine
{
    #region 资金服务API

    Task<TradeDetailsQueryResult> TradeDetailsQuery(TradeDetailsQuery query);

    Task<TradeOprateQueryResult> TradeOprateQuery(TradeOprateQuery query);

    /// <summary>
    /// Unlike PaymentByTransAmount, this request also carries a merchant order number, and its
    /// amount is a string in cents.
    /// </summary>
    Task<PaymentByTransFlowResult> PaymentByTransFlow(PaymentByTransFlow query);

    Task<PaymentByTransAmountResult> PaymentByTransAmount(PaymentByTransAmount query);

    Task<SeparatByTransFlowResult> SeparatByTransFlow(SeparatByTransFlow query);

    Task<SeparatByTransAmountResult> SeparatByTransAmount(SeparatByTransAmount query);

    Task<TradeMerchantQueryResult> TradeMerchantQuery(TradeMerchantQuery query);

    Task<TradeMerchantAmtQueryResult> TradeMerchantAmtQuery(TradeMerchantAmtQuery query);

    Task<PaymentOnSingleTransResult> PaymentOnSingleTrans(PaymentOnSingleTrans query);

    Task<PaymentOnOrderQueryResult> PaymentOnOrderQuery(PaymentOnOrderQuery query);

    Task<PaymentOnMerchantAmtQueryResult> PaymentOnMerchantAmtQuery(PaymentOnMerchantAmtQuery query);

    Task<PaymentOnOrderBatchQueryResult> PaymentOnOrderBatchQuery(PaymentOnOrderBatchQuery query);

    Task<TransferVerificationResult> TransferVerification(TransferVerification query);

    Task<TransferSubsidyResult> TransferSubsidy(TransferSubsidy query);

    /// <summary>
    /// The result's OrderList parses the OrderSet JSON string and yields an empty list when that
    /// string is null or empty.
    /// </summary>
    Task<TransferSubsidyQueryResult> TransferSubsidyQuery(TransferSubsidyQuery query);

    #endregion
}
