// 示例：把 QuasaRio.UnionPaymentOnLine 指向银联商务服务端的替身（stubs/ChinaUmsStandIn），下单、查询、生成支付页链接，入驻、查询一个商户，并查询商户账户余额。
// 先启动替身：dotnet run --project stubs/ChinaUmsStandIn -- --urls http://127.0.0.1:5080
// 再运行：dotnet run --project examples/QuasaRio.UnionPaymentOnLine.Example [替身地址]
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using QuasaRio.UnionPaymentOnLine;
using QuasaRio.UnionPaymentOnLine.Finance;
using QuasaRio.UnionPaymentOnLine.Finance.Request;
using QuasaRio.UnionPaymentOnLine.Merchant;
using QuasaRio.UnionPaymentOnLine.Merchant.Request;
using QuasaRio.UnionPaymentOnLine.Models;
using QuasaRio.UnionPaymentOnLine.Payment;

// Keep the trailing "/" on any address given here: MerchantRegUrl is resolved against it as a
// relative Uri, which drops a last path segment not ended by "/", and BusinessUrl is built from it
// by plain string concatenation.
var standIn = new Uri(args.Length > 0 ? args[0] : "http://127.0.0.1:5080/");
using (var services = new ServiceCollection()
    .AddLogging(b => b.AddConsole())
    .AddUnionPaymentOnLine(o =>
    {
        o.BaseUrl = standIn;
        o.AppID = "10037e6f66f2d0f901672aa27d690006";
        o.AppKey = "47e52ee00ea102ed8caa9e14e8292c6f";
        o.MerchantRegUrl = new Uri(standIn, "self-contract-nmrs/interface/autoReg");
        o.AccesserId = "ACCESSER0001";
        o.AccesserKey = "ACCESSERKEY0123456789ABC";
        o.BusinessUrl = new Uri(standIn + "channel/Business/UnifyMulti/{0}");
        o.BusinessPrivateKeyFile = Path.Combine(AppContext.BaseDirectory, "keys", "merchant.pfx");
        o.BusinessPrivateKeyPwd = "merchant-test";
    })
    .BuildServiceProvider())
{
    var payment = services.GetRequiredService<IUnionPaymentOnLine>();
    // The 1017 prefix plus a 17-digit timestamp to the millisecond gives each run its own order
    // id; the web-pay order below appends "W" so it does not reuse this one.
    var merOrderId = "1017" + DateTime.Now.ToString("yyyyMMddHHmmssfff");

    var order = await payment.PlaceOrder(new WeChatMiniRequest { Mid = "898340149000005", Tid = "88880001", MerOrderId = merOrderId, TotalAmount = 1, SubAppId = "wxappid", SubOpenId = "openid" });
    Console.WriteLine("微信小程序下单: " + JsonConvert.SerializeObject(order));

    var query = await payment.QueryOrder(new QueryOrderRequest { Mid = "898340149000005", Tid = "88880001", MerOrderId = merOrderId });
    Console.WriteLine("订单查询: " + JsonConvert.SerializeObject(query));

    var link = await payment.PlaceOrder(new WebPayRequest { Mid = "898340149000005", Tid = "88880001", MerOrderId = merOrderId + "W", TotalAmount = 1 });
    Console.WriteLine("网银支付页: " + link.RequestWebUrl);

    var merchant = services.GetRequiredService<IMerchantToolsOnLine>();
    var registered = await merchant.RegisterMerchant(new ComplexUploadRequest { ShopName = "银商示例店" });
    Console.WriteLine("商户入驻: " + JsonConvert.SerializeObject(registered));
    var applied = await merchant.QueryMerchant(new ApplyQryRequest { UmsRegId = registered.UmsRegId });
    Console.WriteLine("入驻查询: " + JsonConvert.SerializeObject(applied));

    var finance = services.GetRequiredService<IUnionFinanceOnLine>();
    var balance = await finance.TradeMerchantAmtQuery(new TradeMerchantAmtQuery { MerNo = "898340149000005" });
    Console.WriteLine("商户账户余额查询: " + JsonConvert.SerializeObject(balance));
}
