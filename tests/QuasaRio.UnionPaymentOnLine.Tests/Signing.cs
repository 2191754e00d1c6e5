/*
 * Shared test helpers: builds a service provider through AddUnionPaymentOnLine with fixed
 * credentials, and recomputes what the library sends so tests can compare it, namely the Open-API
 * signature, a URL's decoded query parameters and 3DES-decrypted hex fields.
 */
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Microsoft.Extensions.DependencyInjection;
using QuasaRio.UnionPaymentOnLine;

namespace QuasaRio.UnionPaymentOnLine.Tests;

/// <summary>
/// 测试共用：按 AddUnionPaymentOnLine 注册服务，并按银联规则复算签名
/// </summary>
public static class Signing
{
    public const string AppId = "10037e6f66f2d0f901672aa27d690006";
    public const string AppKey = "47e52ee00ea102ed8caa9e14e8292c6f";
    public const string AccesserId = "ACCESSER0001";
    public const string AccesserKey = "ACCESSERKEY0123456789ABC";

    public static ServiceProvider Services(Action<UnionOnLineOptions>? more = null) =>
        new ServiceCollection().AddUnionPaymentOnLine(o =>
        {
            o.BaseUrl = new Uri("http://127.0.0.1:5080/");
            o.AppID = AppId;
            o.AppKey = AppKey;
            o.AccesserId = AccesserId;
            o.AccesserKey = AccesserKey;
            // Runs after the fixed values, so a test can override any of them, such as pointing
            // BaseUrl at the fixture's Url.
            more?.Invoke(o);
        }).BuildServiceProvider();

    /// <summary>Base64 HMAC-SHA256(AppKey, AppId + Timestamp + Nonce + hex SHA-256(body))</summary>
    public static string OpenSignature(string appId, string timestamp, string nonce, string body, string appKey = AppKey)
    {
        // The body digest is lowercase hex, and appId, timestamp, nonce and digest are joined in
        // that order; any other order gives a different Base64 string.
        var content = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(body))).ToLower();
        return Convert.ToBase64String(HMACSHA256.HashData(Encoding.UTF8.GetBytes(appKey), Encoding.UTF8.GetBytes(appId + timestamp + nonce + content)));
    }

    /// <summary>
    /// Takes the text after the first '?', or the whole string if there is none; the limit of 2
    /// keeps '=' inside values, a pair without '=' throws, and a repeated key throws in
    /// ToDictionary.
    /// </summary>
    public static Dictionary<string, string> Query(string url) =>
        url[(url.IndexOf('?') + 1)..].Split('&').Select(p => p.Split('=', 2)).ToDictionary(p => p[0], p => HttpUtility.UrlDecode(p[1]));

    /// <summary>hex 3DES-ECB PKCS7 解密，密钥为 AccesserKey 的 24 字节</summary>
    public static string Decrypt(string hex, string key = AccesserKey)
    {
        using var des = TripleDES.Create();
        // The default key is 24 characters, which gives the 24 bytes a 3DES key needs; ECB mode
        // uses no IV.
        des.Key = Encoding.UTF8.GetBytes(key);
        return Encoding.UTF8.GetString(des.DecryptEcb(Convert.FromHexString(hex), PaddingMode.PKCS7));
    }
}
