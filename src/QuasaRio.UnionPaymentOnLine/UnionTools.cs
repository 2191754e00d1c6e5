/*
 * Signs a body with the app key, either as URL query parameters (CreatePageUrl) or as an
 * Authorization header value (CreateAuthorization). Both compute HMAC-SHA256, keyed by appKey,
 * over appId + local timestamp + a fresh 32-hex-character nonce + the lowercase hex SHA-256 of the
 * UTF-8 body. Repeated calls on the same body therefore give different signatures.
 */
using System.Web;
using System.Security.Cryptography;
using System.Text;

namespace QuasaRio.UnionPaymentOnLine
{
    /// <summary>
    /// 聚合支付工具类
    /// </summary>
    public class UnionTools
    {

        /// <summary>
        /// 创建携带报文地址
        /// </summary>
        /// <param name="url"></param>
        /// <param name="appId"></param>
        /// <param name="appKey"></param>
        /// <param name="body"></param>
        /// <returns></returns>
        public static string CreatePageUrl(string url, string appId, string appKey, string body)
        {
            //1.authorization
            var authorization = "OPEN-FORM-PARAM";

            //2.timestamp
            var timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");

            //3.nonce
            var nonce = Guid.NewGuid().ToString("N");

            //4.content
            var content = Convert.ToHexString(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(body))).ToLower();

            //5.signature
            var stringToSign = $"{appId}{timestamp}{nonce}{content}";
            var signature = Convert.ToBase64String(new HMACSHA256(Encoding.UTF8.GetBytes(appKey)).ComputeHash(Encoding.UTF8.GetBytes(stringToSign)));

            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("authorization", authorization);
            parameters.Add("appId", appId);
            parameters.Add("timestamp", timestamp);
            parameters.Add("nonce", nonce);
            // The body and signature are URL-encoded because JSON and Base64 contain characters
            // such as +, / and = that a query string would misread. The timestamp and nonce hold
            // only digits and hex letters, and authorization is a fixed word.
            parameters.Add("content", HttpUtility.UrlEncode(body));
            parameters.Add("signature", HttpUtility.UrlEncode(signature));

            var pairs = parameters.Select(p => $"{p.Key}={p.Value}").ToList();
            // The "?" is appended directly, so the incoming url must not already have a query
            // string.
            url = $"{url}?{string.Join("&", pairs)}";
            return url;
        }

        /// <summary>
        /// 生成授权码
        /// </summary>
        /// <param name="appId"></param>
        /// <param name="appKey"></param>
        /// <param name="body"></param>
        public static string CreateAuthorization(string appId, string appKey, string body)
        {
            // 当前时间（格式为 yyyyMMddHHmmss）
            string timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
            // 随机码（UUID 格式，无中划线）
            string nonce = Guid.NewGuid().ToString("N");
            // Body 的 SHA256 哈希值
            string content = Convert.ToHexString(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(body))).ToLower();
            // 待签名字符串
            string stringToSign = appId + timestamp + nonce + content;

            // 使用 HMAC-SHA256 计算签名
            string signature = Convert.ToBase64String(new HMACSHA256(Encoding.UTF8.GetBytes(appKey)).ComputeHash(Encoding.UTF8.GetBytes(stringToSign)));

            // 拼接 Authorization 头部
            string authorization = $"OPEN-BODY-SIG AppId=\"{appId}\",Timestamp=\"{timestamp}\",Nonce=\"{nonce}\",Signature=\"{signature}\"";
            // Unlike the page URL form, the header carries no body hash of its own. The receiver
            // recomputes the hash from the body it gets and checks it against the signature.
            return authorization;
        }
    }

}
