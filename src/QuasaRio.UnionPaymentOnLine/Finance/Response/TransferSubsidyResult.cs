/*
 * Subsidy transfer result that adds no fields to those BaseResponse declares.
 */
namespace QuasaRio.UnionPaymentOnLine.Finance.Response;

public class TransferSubsidyResult : BaseResponse
{
}
