// Stand-in for China UMS's servers, for runs and tests here (see Program.cs): the merchant self-registration platform.
using System.Collections.Concurrent;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace ChinaUmsStandIn;

public static partial class StandIn
{
    const string MerchantRegPath = "/self-contract-nmrs/interface/autoReg";

    static void MapMerchant(WebApplication app)
    {
        var applications = new ConcurrentDictionary<string, JsonObject>();

        // 找到接入方密钥，解密 json_data，并核对 sign_data 是其 SHA-256
        (JsonObject? sent, string resCode, string resMsg) Open(string? accesserId, string? jsonData, string? signData)
        {
            var key = app.Configuration[$"Merchant:Accessers:{accesserId}"];
            if (string.IsNullOrEmpty(key))
                return (null, "9001", "接入方不存在");
            string json;
            try
            {
                using var des = TripleDES.Create();
                des.Key = Encoding.UTF8.GetBytes(key);
                json = Encoding.UTF8.GetString(des.DecryptEcb(Convert.FromHexString(jsonData ?? ""), PaddingMode.PKCS7));
            }
            catch (Exception)
            {
                return (null, "9002", "json_data 解密失败");
            }
            if (signData != Sha256Hex(json))
                return (null, "9003", "sign_data 验签失败");
            return (JsonNode.Parse(json)!.AsObject(), "0000", "成功");
        }

        app.MapPost(MerchantRegPath, async (HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            var (sent, resCode, resMsg) = Open(form["accesser_id"], form["json_data"], form["sign_data"]);
            var answer = new JsonObject { ["res_code"] = resCode, ["res_msg"] = resMsg };
            if (sent == null)
                return Results.Json(answer);
            answer["request_seq"] = sent["request_seq"]?.DeepClone();
            answer["ums_reg_id"] = sent["ums_reg_id"]?.DeepClone();
            // Only complex_upload and apply_qry are acted on; any other service with a valid
            // signature is answered 0000, unlike the real platform, which carries it out.
            switch ((string?)sent["service"])
            {
                case "complex_upload":
                    var umsRegId = "REG" + Guid.NewGuid().ToString("N")[..12].ToUpper();
                    applications[umsRegId] = sent;
                    answer["ums_reg_id"] = umsRegId;
                    break;
                case "apply_qry":
                    if (!applications.TryGetValue((string?)sent["ums_reg_id"] ?? "", out var application))
                        return Results.Json(new JsonObject { ["res_code"] = "2001", ["res_msg"] = "入驻申请不存在" });
                    answer["request_seq"] = application["request_seq"]?.DeepClone();
                    answer["mchntName"] = application["shop_name"]?.DeepClone();
                    break;
            }
            return Results.Json(answer);
        });

        app.MapGet(MerchantRegPath, (HttpRequest request) =>
        {
            var (sent, _, _) = Open(request.Query["accesser_id"], request.Query["json_data"], request.Query["sign_data"]);
            if (sent == null)
                return Results.StatusCode(401);
            // Answers a bare page naming the service, not the real platform's signing or download
            // page.
            return Results.Content($"<html><body><h1>{WebUtility.HtmlEncode((string?)sent["service"])}</h1>"
                + $"<p>ums_reg_id: {WebUtility.HtmlEncode((string?)sent["ums_reg_id"])}</p></body></html>", "text/html; charset=utf-8");
        });
    }
}
