// Stand-in for China UMS's servers, for runs and tests here (see Program.cs): the start and the payment API.
using System.Collections.Concurrent;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace ChinaUmsStandIn;

public static partial class StandIn
{
    public static WebApplication Build(string[] args)
    {
        var app = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory }).Build();
        // Also answers under /gateway/, as a server reached through a gateway path (a BaseUrl with a path) does.
        app.UsePathBase("/gateway");
        app.UseRouting();
        MapPayment(app);
        MapMerchant(app);
        MapFinance(app);
        return app;
    }

    static string Hex(byte[] bytes) => Convert.ToHexString(bytes).ToLower();

    static string Sha256Hex(string text) => Hex(SHA256.HashData(Encoding.UTF8.GetBytes(text)));

    /// <summary>Base64 HMAC-SHA256(AppKey, AppId + Timestamp + Nonce + hex SHA-256(body))</summary>
    static string OpenSignature(string appId, string appKey, string timestamp, string nonce, string body) =>
        Convert.ToBase64String(HMACSHA256.HashData(Encoding.UTF8.GetBytes(appKey), Encoding.UTF8.GetBytes(appId + timestamp + nonce + Sha256Hex(body))));

    static void MapPayment(WebApplication app)
    {
        string appId = app.Configuration["Payment:AppId"]!, appKey = app.Configuration["Payment:AppKey"]!;
        // Orders and refunds live only in these in-memory dictionaries, so they are lost when the
        // process stops. An order's status starts as WAIT_BUYER_PAY and changes only when it is
        // closed, so no order ever turns paid. Refunds always report SUCCESS without checking the
        // order's state or amount. The real service keeps its trades and moves them to paid once
        // the buyer pays.
        var orders = new ConcurrentDictionary<string, JsonObject>();
        var refunds = new ConcurrentDictionary<string, JsonObject>();

        app.MapPost("/v1/netpay/{**path}", async (string path, HttpRequest request) =>
        {
            var body = await new StreamReader(request.Body).ReadToEndAsync();
            var auth = Regex.Match(request.Headers.Authorization.ToString(), "^OPEN-BODY-SIG AppId=\"(.*?)\",Timestamp=\"(.*?)\",Nonce=\"(.*?)\",Signature=\"(.*?)\"$");
            if (!auth.Success || auth.Groups[1].Value != appId)
                return Error("AUTHERROR", "未知的 AppId");
            if (auth.Groups[4].Value != OpenSignature(appId, appKey, auth.Groups[2].Value, auth.Groups[3].Value, body))
                return Error("AUTHERROR", "签名验证失败");

            var sent = JsonNode.Parse(body)!.AsObject();
            var merOrderId = (string?)sent["merOrderId"];
            var answer = new JsonObject { ["errCode"] = "SUCCESS", ["errMsg"] = "成功" };
            foreach (var name in new[] { "msgId", "mid", "tid", "merOrderId" })
                answer[name] = sent[name]?.DeepClone();
            if (path == "acp/get-userid")
            {
                answer["userId"] = "ACP" + Sha256Hex($"{sent["mid"]}|{sent["userAuthCode"]}")[..16];
                return Results.Json(answer);
            }
            if (string.IsNullOrEmpty(merOrderId))
                return Error("PARAMERROR", "merOrderId 不能为空");

            if (path is "wx/unified-order" or "trade/create")
            {
                orders[merOrderId] = new JsonObject { ["totalAmount"] = sent["totalAmount"]?.DeepClone(), ["status"] = "WAIT_BUYER_PAY" };
                return Results.Json(Merge(answer, orders[merOrderId]));
            }
            if (path == "refund-query")
            {
                var refund = refunds.Values.FirstOrDefault(r => (string?)r["refundOrderId"] == merOrderId || (string?)r["merOrderId"] == merOrderId);
                return refund == null ? Error("NOTFOUND", "退款不存在") : Results.Json(Merge(answer, refund));
            }
            if (!orders.TryGetValue(merOrderId, out var order))
                return Error("NOTFOUND", "交易不存在");
            switch (path)
            {
                case "query":
                    break;
                case "close":
                    order["status"] = "TRADE_CLOSED";
                    break;
                case "refund":
                    var refund = refunds[(string?)sent["refundOrderId"] ?? ""] = new JsonObject
                    {
                        ["merOrderId"] = merOrderId,
                        ["refundOrderId"] = sent["refundOrderId"]?.DeepClone(),
                        ["refundAmount"] = sent["refundAmount"]?.DeepClone(),
                        ["refundStatus"] = "SUCCESS",
                    };
                    Merge(answer, refund);
                    break;
                case "secure-complete":
                    order["completedAmount"] = sent["completedAmount"]?.DeepClone();
                    order["secureStatus"] = "COMPLETED";
                    break;
                case "secure-cancel":
                    order["secureStatus"] = "CANCELED";
                    break;
                default:
                    return Error("METHODNOTSUPPORT", "方法不支持");
            }
            return Results.Json(Merge(answer, order));
        });

        app.MapGet("/v1/netpay/{**path}", (string path, HttpRequest request) =>
        {
            var q = request.Query;
            string content = q["content"].ToString();
            if (q["authorization"] != "OPEN-FORM-PARAM" || q["appId"] != appId
                || q["signature"] != OpenSignature(appId, appKey, q["timestamp"].ToString(), q["nonce"].ToString(), content))
                return Results.StatusCode(401);
            var order = JsonNode.Parse(content)!;
            return Results.Content($"<html><body><h1>{WebUtility.HtmlEncode(path)}</h1><p>merOrderId: {WebUtility.HtmlEncode((string?)order["merOrderId"])}</p>"
                + $"<p>totalAmount: {WebUtility.HtmlEncode(order["totalAmount"]?.ToJsonString())}</p></body></html>", "text/html; charset=utf-8");
        });
    }

    static JsonObject Merge(JsonObject answer, JsonObject from)
    {
        foreach (var (name, value) in from)
            answer[name] = value?.DeepClone();
        return answer;
    }

    static IResult Error(string errCode, string errMsg) => Results.Json(new JsonObject { ["errCode"] = errCode, ["errMsg"] = errMsg });
}
