using Microsoft.Extensions.DependencyInjection;
using QuasaRio.UnionPaymentOnLine.Models;
using QuasaRio.UnionPaymentOnLine.Payment;

namespace QuasaRio.UnionPaymentOnLine.Tests;

[Collection("stand-in")]
public class PaymentTests(StandInFixture standIn)
{
    /// <summary>
    /// A new provider per call; only BaseUrl and AppKey differ from the settings of
    /// Signing.Services.
    /// </summary>
    IUnionPaymentOnLine Payment(string appKey = Signing.AppKey) =>
        Signing.Services(o => { o.BaseUrl = standIn.Url; o.AppKey = appKey; }).GetRequiredService<IUnionPaymentOnLine>();

    static string NewOrderId() => "1017" + Guid.NewGuid().ToString("N")[..16];

    /// <summary>
    /// Placement is asserted here so a failing query, close or refund is not blamed on a missing
    /// order; the default amount is 300.
    /// </summary>
    async Task<string> PlacedOrder(IUnionPaymentOnLine payment, int amount = 300)
    {
        var merOrderId = NewOrderId();
        Assert.True((await payment.PlaceOrder(new WeChatMiniRequest { MerOrderId = merOrderId, TotalAmount = amount })).IsSucceed);
        return merOrderId;
    }

    [Fact]
    public async Task WeChat_orders_are_placed()
    {
        var payment = Payment();
        var unifiedId = NewOrderId();
        var unified = await payment.PlaceOrder(new WeChatUnifiedRequest { Mid = "M1", Tid = "T1", MerOrderId = unifiedId, TotalAmount = 120 });
        Assert.True(unified.IsSucceed, unified.ErrMsg);
        Assert.Equal((unifiedId, 120m, "WAIT_BUYER_PAY", "M1"), (unified.MerOrderId, unified.TotalAmount, unified.Status, unified.Mid));

        var miniId = NewOrderId();
        var mini = await payment.PlaceOrder(new WeChatMiniRequest { Mid = "M1", Tid = "T1", MerOrderId = miniId, TotalAmount = 130 });
        Assert.True(mini.IsSucceed, mini.ErrMsg);
        Assert.Equal((miniId, 130m, "WAIT_BUYER_PAY", "M1"), (mini.MerOrderId, mini.TotalAmount, mini.Status, mini.Mid));
    }

    [Fact]
    public async Task Alipay_orders_are_placed()
    {
        var payment = Payment();
        var appId = NewOrderId();
        var app = await payment.PlaceOrder(new AliPayOrderRequest { Mid = "M2", MerOrderId = appId, TotalAmount = 140 });
        Assert.True(app.IsSucceed, app.ErrMsg);
        Assert.Equal((appId, 140m, "M2"), (app.MerOrderId, app.TotalAmount, app.Mid));

        var miniId = NewOrderId();
        var mini = await payment.PlaceOrder(new AliPayMiniOrderRequest { Mid = "M2", MerOrderId = miniId, TotalAmount = 150 });
        Assert.True(mini.IsSucceed, mini.ErrMsg);
        Assert.Equal((miniId, 150m, "M2"), (mini.MerOrderId, mini.TotalAmount, mini.Mid));
    }

    [Fact]
    public async Task Query_answers_the_placed_order_and_NOTFOUND_for_another()
    {
        var payment = Payment();
        // 310 rather than the default makes the queried amount this order's own.
        var merOrderId = await PlacedOrder(payment, 310);

        var found = await payment.QueryOrder(new QueryOrderRequest { MerOrderId = merOrderId });
        Assert.True(found.IsSucceed, found.ErrMsg);
        Assert.Equal((merOrderId, 310m, "WAIT_BUYER_PAY"), (found.MerOrderId, found.TotalAmount, found.Status));

        // A fresh id that was never placed is answered NOTFOUND, and IsSucceed is false.
        var missing = await payment.QueryOrder(new QueryOrderRequest { MerOrderId = NewOrderId() });
        Assert.False(missing.IsSucceed);
        Assert.Equal("NOTFOUND", missing.ErrCode);
    }

    [Fact]
    public async Task Close_closes_the_order()
    {
        var payment = Payment();
        var merOrderId = await PlacedOrder(payment);

        var closed = await payment.CloseOrder(new CloseOrderRequest { MerOrderId = merOrderId });
        Assert.True(closed.IsSucceed, closed.ErrMsg);
        Assert.Equal("TRADE_CLOSED", closed.Status);
        // The close is stored: a later query of the same order sees TRADE_CLOSED too.
        Assert.Equal("TRADE_CLOSED", (await payment.QueryOrder(new QueryOrderRequest { MerOrderId = merOrderId })).Status);
    }

    [Fact]
    public async Task Refund_is_recorded_and_queried()
    {
        var payment = Payment();
        var merOrderId = await PlacedOrder(payment);
        var refundOrderId = NewOrderId();

        // A partial refund, 100 of the 300 placed, under a refund order id of its own.
        var refund = await payment.RefundOrder(new RefundOrderRequest { MerOrderId = merOrderId, RefundOrderId = refundOrderId, RefundAmount = 100 });
        Assert.True(refund.IsSucceed, refund.ErrMsg);
        Assert.Equal((refundOrderId, 100m, "SUCCESS"), (refund.RefundOrderId, refund.RefundAmount, refund.RefundStatus));

        // The refund is looked up by passing its refund order id as MerOrderId.
        var query = await payment.QueryRefundOrder(new QueryRefundOrderRequest { MerOrderId = refundOrderId });
        Assert.True(query.IsSucceed, query.ErrMsg);
        Assert.Equal((refundOrderId, "SUCCESS"), (query.RefundOrderId, query.RefundStatus));
    }

    [Fact]
    public async Task Secure_complete_and_cancel_are_answered()
    {
        var payment = Payment();
        var merOrderId = await PlacedOrder(payment);

        // CompletedAmount is a string on both request and answer and is echoed as 200.
        var complete = await payment.WebPaySecureComplete(new WebPaySecureComplete { MerOrderId = merOrderId, CompletedAmount = "200" });
        Assert.True(complete.IsSucceed, complete.ErrMsg);
        Assert.Equal((merOrderId, "200", "COMPLETED"), (complete.MerOrderId, complete.CompletedAmount, complete.SecureStatus));

        var cancel = await payment.WebPaySecureCancel(new WebPaySecureCancel { MerOrderId = merOrderId });
        Assert.True(cancel.IsSucceed, cancel.ErrMsg);
        Assert.Equal((merOrderId, "CANCELED"), (cancel.MerOrderId, cancel.SecureStatus));
    }

    [Fact]
    public async Task ACP_user_id_is_answered()
    {
        var result = await Payment().QueryACPUserId(new QueryACPUserIdRequest { Mid = "M3", UserAuthCode = "AUTH1" });

        Assert.True(result.IsSucceed, result.ErrMsg);
        Assert.StartsWith("ACP", result.UserId);
    }

    [Fact]
    public async Task Wrong_app_key_answers_AUTHERROR()
    {
        var result = await Payment("0000000000000000000000000000000a").QueryOrder(new QueryOrderRequest { MerOrderId = NewOrderId() });

        Assert.False(result.IsSucceed);
        Assert.Equal("AUTHERROR", result.ErrCode);
    }
}
