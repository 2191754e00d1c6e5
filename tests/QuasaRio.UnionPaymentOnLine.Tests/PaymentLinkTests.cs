using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Testing;
using Newtonsoft.Json.Linq;
using QuasaRio.UnionPaymentOnLine.Models;
using QuasaRio.UnionPaymentOnLine.Payment;
using System.Text.RegularExpressions;

namespace QuasaRio.UnionPaymentOnLine.Tests;

[Collection("stand-in")]
public class PaymentLinkTests(StandInFixture standIn)
{
    [Fact]
    public void Authorization_header_signs_the_body_with_the_app_key()
    {
        var body = "{\"merOrderId\":\"1017A1\",\"totalAmount\":1}";
        var header = UnionTools.CreateAuthorization(Signing.AppId, Signing.AppKey, body);

        var m = Regex.Match(header, "^OPEN-BODY-SIG AppId=\"(.*)\",Timestamp=\"(.*)\",Nonce=\"(.*)\",Signature=\"(.*)\"$");
        Assert.True(m.Success, header);
        Assert.Equal(Signing.AppId, m.Groups[1].Value);
        Assert.Equal(Signing.OpenSignature(Signing.AppId, m.Groups[2].Value, m.Groups[3].Value, body), m.Groups[4].Value);
        // One trailing space changes the signature, so the body is signed exactly as sent.
        Assert.NotEqual(Signing.OpenSignature(Signing.AppId, m.Groups[2].Value, m.Groups[3].Value, body + " "), m.Groups[4].Value);
    }

    public static TheoryData<string> Links => new() { "web", "wechat-h5", "alipay-h5" };

    [Theory]
    [MemberData(nameof(Links))]
    public async Task Pay_page_link_carries_the_signed_order(string kind)
    {
        var payment = Signing.Services(o => o.BaseUrl = standIn.Url).GetRequiredService<IUnionPaymentOnLine>();
        var (result, path) = kind switch
        {
            "web" => (await payment.PlaceOrder(new WebPayRequest { MerOrderId = "1017WEB1", TotalAmount = 101 }), new WebPayRequest().Path),
            "wechat-h5" => (await payment.PlaceOrder(new WeChatH5Request { MerOrderId = "1017WEB1", TotalAmount = 101 }), new WeChatH5Request().Path),
            _ => (await payment.PlaceOrder(new AliPayH5OrderRequest { MerOrderId = "1017WEB1", TotalAmount = 101 }), new AliPayH5OrderRequest().Path),
        };

        var url = result.RequestWebUrl;
        Assert.StartsWith(standIn.Url.GetLeftPart(UriPartial.Authority) + path + "?", url);
        var q = Signing.Query(url);
        Assert.Equal("OPEN-FORM-PARAM", q["authorization"]);
        Assert.Equal(Signing.AppId, q["appId"]);
        var content = JObject.Parse(q["content"]);
        Assert.Equal("1017WEB1", (string?)content["merOrderId"]);
        Assert.Equal(101, (int)content["totalAmount"]!);
        // Recomputed from the link's own appId, timestamp, nonce and content, so any field altered
        // after signing breaks the match.
        Assert.Equal(Signing.OpenSignature(q["appId"], q["timestamp"], q["nonce"], q["content"]), q["signature"]);
        Assert.Contains("merOrderId: 1017WEB1", await new HttpClient().GetStringAsync(url));
    }

    [Fact]
    public async Task Base_url_path_is_kept_for_pay_pages_and_api_calls()
    {
        // With the trailing "/" the base keeps gateway as a directory; the asserts below expect
        // the request paths after it.
        var gateway = new Uri(standIn.Url, "gateway/");
        var services = Signing.Services(o => o.BaseUrl = gateway);
        var logs = new FakeLoggerProvider();
        services.GetRequiredService<ILoggerFactory>().AddProvider(logs);
        var payment = services.GetRequiredService<IUnionPaymentOnLine>();

        var url = (await payment.PlaceOrder(new WebPayRequest { MerOrderId = "1017GW1", TotalAmount = 5 })).RequestWebUrl;
        Assert.StartsWith(gateway + "v1/netpay/webpay/pay?", url);
        Assert.Contains("merOrderId: 1017GW1", await new HttpClient().GetStringAsync(url));
        var order = await payment.PlaceOrder(new WeChatMiniRequest { MerOrderId = "1017GW2", TotalAmount = 5 });
        Assert.True(order.IsSucceed, order.ErrMsg);
        // The API answer alone does not show which URL was posted to, so the logged POST line is
        // checked.
        Assert.Contains(logs.Collector.GetSnapshot(), r => r.Message.Contains("POST " + gateway + "v1/netpay/wx/unified-order"));
    }
}
