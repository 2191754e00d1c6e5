// Stand-in for China UMS's servers, for runs and tests here (see Program.cs): the fund-service API.
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json.Nodes;

namespace ChinaUmsStandIn;

public static partial class StandIn
{
    static void MapFinance(WebApplication app)
    {
        var certificate = X509CertificateLoader.LoadCertificateFromFile(Path.Combine(app.Environment.ContentRootPath, app.Configuration["Finance:CertificateFile"]!));
        var publicKey = certificate.GetRSAPublicKey()!;

        // Every transCode gets the same answer: echoed request fields plus a code from the
        // signature check alone, where the real fund-service API acts on the request.
        app.MapPost("/channel/Business/UnifyMulti/{transCode}", async (string transCode, HttpRequest request) =>
        {
            var sent = (await JsonNode.ParseAsync(request.Body))!.AsObject();
            var signature = (string?)sent["signature"];
            sent.Remove("signature");
            // 其余字段按键名 ordinal 排序，拼成 key=value&key=value，SHA256withRSA 验签（小写 hex）
            var data = sent.OrderBy(p => p.Key, StringComparer.Ordinal)
                .Select(p => p.Key + "=" + (p.Value is JsonValue v && v.TryGetValue<string>(out var text) ? text : p.Value?.ToJsonString()));
            var answer = new JsonObject();
            foreach (var name in new[] { "transCode", "srcReqId", "srcReqDate", "srcReqTime", "merNo", "srcMerNo", "orderType", "reqJournalNo" })
                answer[name] = sent[name]?.DeepClone();
            (answer["respCode"], answer["respMsg"]) = string.IsNullOrEmpty(signature) ? ("00000001", "签名为空")
                : !Verified(publicKey, string.Join("&", data), signature) ? ("00000002", "验签失败")
                : ("99999999", "成功");
            return Results.Json(answer);
        });
    }

    static bool Verified(RSA publicKey, string data, string signature)
    {
        try
        {
            return publicKey.VerifyData(Encoding.UTF8.GetBytes(data), Convert.FromHexString(signature), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        }
        catch (FormatException)
        {
            return false;
        }
    }
}
