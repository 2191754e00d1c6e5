/*
 * Sends signed JSON requests for the finance operations and deserializes each reply into its own
 * result type. Every public operation forwards to FinanceRequestSend. That method stamps the
 * configured group id, serializes the request without nulls and builds an ordinal-sorted key=value
 * string from all fields except signature. Sign signs that string with SHA256 and RSA PKCS#1 and
 * returns the signature as hex, after which FinanceRequestSend posts the JSON to a URL built from
 * the transaction code. Network and parse failures come back as a result object holding only
 * RespMsg, not as an exception, while VerifySign with HexToBytes checks a hex signature against a
 * public certificate.
 */
using System.Net.Http;
using System.Text;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using QuasaRio.UnionPaymentOnLine.Finance.Response;

namespace QuasaRio.UnionPaymentOnLine.Finance
{
    public class UnionFinanceOnLine : IUnionFinanceOnLine
    {
        private readonly ILogger<UnionFinanceOnLine> logger;
        /// <summary>
        /// Clients are created for each request in FinanceRequestSend and disposed there.
        /// </summary>
        private readonly IHttpClientFactory httpClientFactory;

        /// <summary>
        /// Read once in the constructor. FinanceRequestSend takes BusinessGroupId,
        /// BusinessPrivateKeyFile, BusinessPrivateKeyPwd and BusinessUrl from it.
        /// </summary>
        private readonly UnionOnLineOptions options;
        public UnionFinanceOnLine(ILogger<UnionFinanceOnLine> logger, IHttpClientFactory httpClientFactory, IOptions<UnionOnLineOptions> options)
        {
            this.httpClientFactory = httpClientFactory;
            this.logger = logger;
            this.options = options.Value;
        }



  

        /// <summary>
        /// 交易明细查询
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public async Task<TradeDetailsQueryResult> TradeDetailsQuery(Request.TradeDetailsQuery query)
        {
            // Like every operation below, this only chooses the request and result types; signing,
            // sending and error handling all happen in FinanceRequestSend.
            TradeDetailsQueryResult retObj = await FinanceRequestSend<Request.TradeDetailsQuery, TradeDetailsQueryResult>(query);
            return retObj;
        }
        /// <summary>
        /// 交易流水白名单维护
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public async Task<TradeOprateQueryResult> TradeOprateQuery(Request.TradeOprateQuery query)
        {
            TradeOprateQueryResult retObj = await FinanceRequestSend<Request.TradeOprateQuery, TradeOprateQueryResult>(query);
            return retObj;
        }
   
        /// <summary>
        /// 代付交易批次
        /// </summary>
        /// <returns></returns>
        public async Task<PaymentByTransFlowResult> PaymentByTransFlow(Request.PaymentByTransFlow query)
        {
            PaymentByTransFlowResult retObj = await FinanceRequestSend<Request.PaymentByTransFlow, PaymentByTransFlowResult>(query);
            return retObj;
        }
        /// <summary>
        /// 按订单汇总付款
        /// </summary>
        /// <returns></returns>
        public async Task<PaymentByTransAmountResult> PaymentByTransAmount(Request.PaymentByTransAmount query)
        {
            PaymentByTransAmountResult retObj = await FinanceRequestSend<Request.PaymentByTransAmount, PaymentByTransAmountResult>(query);
            return retObj;
        }

        /// <summary>
        /// 分账交易批次
        /// </summary>
        /// <returns></returns>
        public async Task<SeparatByTransFlowResult> SeparatByTransFlow(Request.SeparatByTransFlow query)
        {
            SeparatByTransFlowResult retObj = await FinanceRequestSend<Request.SeparatByTransFlow, SeparatByTransFlowResult>(query);
            return retObj;
        }
        /// <summary>
        /// 按订单汇总分账
        /// </summary>
        /// <returns></returns>
        public async Task<SeparatByTransAmountResult> SeparatByTransAmount(Request.SeparatByTransAmount query)
        {
            SeparatByTransAmountResult retObj = await FinanceRequestSend<Request.SeparatByTransAmount, SeparatByTransAmountResult>(query);
            return retObj;
        }



        /// <summary>
        /// 商户信息查询
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public async Task<TradeMerchantQueryResult> TradeMerchantQuery(Request.TradeMerchantQuery query)
        {
            TradeMerchantQueryResult retObj = await FinanceRequestSend<Request.TradeMerchantQuery, TradeMerchantQueryResult>(query);
            return retObj;
        }
        /// <summary>
        /// 商户账户余额查询
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public async Task<TradeMerchantAmtQueryResult> TradeMerchantAmtQuery(Request.TradeMerchantAmtQuery query)
        {
            TradeMerchantAmtQueryResult retObj = await FinanceRequestSend<Request.TradeMerchantAmtQuery, TradeMerchantAmtQueryResult>(query);
            return retObj;
        }



        /// <summary>
        /// 单笔代付接口
        /// </summary>
        /// <returns></returns>
        public async Task<PaymentOnSingleTransResult> PaymentOnSingleTrans(Request.PaymentOnSingleTrans query)
        {
            // The result adds no fields of its own, so only the shared RespCode and RespMsg report
            // the outcome; check IsSuccess.
            PaymentOnSingleTransResult retObj = await FinanceRequestSend<Request.PaymentOnSingleTrans, PaymentOnSingleTransResult>(query);
            return retObj;
        }
        /// <summary>
        /// 代付订单查询
        /// </summary>
        /// <returns></returns>
        public async Task<PaymentOnOrderQueryResult> PaymentOnOrderQuery(Request.PaymentOnOrderQuery query)
        {
            PaymentOnOrderQueryResult retObj = await FinanceRequestSend<Request.PaymentOnOrderQuery, PaymentOnOrderQueryResult>(query);
            return retObj;
        }

        /// <summary>
        /// 代付帐户查询
        /// </summary>
        /// <returns></returns>
        public async Task<PaymentOnMerchantAmtQueryResult> PaymentOnMerchantAmtQuery(Request.PaymentOnMerchantAmtQuery query)
        {
            PaymentOnMerchantAmtQueryResult retObj = await FinanceRequestSend<Request.PaymentOnMerchantAmtQuery, PaymentOnMerchantAmtQueryResult>(query);
            return retObj;
        }
        /// <summary>
        /// 批次下代付订单查询
        /// </summary>
        /// <returns></returns>
        public async Task<PaymentOnOrderBatchQueryResult> PaymentOnOrderBatchQuery(Request.PaymentOnOrderBatchQuery query)
        {
            // The result holds a single page; see its PageIdx and TotalPage.
            PaymentOnOrderBatchQueryResult retObj = await FinanceRequestSend<Request.PaymentOnOrderBatchQuery, PaymentOnOrderBatchQueryResult>(query);
            return retObj;
        }

        /// <summary>
        /// 补贴验证接口
        /// </summary>
        /// <returns></returns>
        public async Task<TransferVerificationResult> TransferVerification(Request.TransferVerification query)
        {
            TransferVerificationResult retObj = await FinanceRequestSend<Request.TransferVerification, TransferVerificationResult>(query);
            return retObj;
        }


        /// <summary>
        /// 补贴转账接口
        /// </summary>
        /// <returns></returns>
        public async Task<TransferSubsidyResult> TransferSubsidy(Request.TransferSubsidy query)
        {
            TransferSubsidyResult retObj = await FinanceRequestSend<Request.TransferSubsidy, TransferSubsidyResult>(query);
            return retObj;
        }


        /// <summary>
        /// 补贴查询接口
        /// </summary>
        /// <returns></returns>
        public async Task<TransferSubsidyQueryResult> TransferSubsidyQuery(Request.TransferSubsidyQuery query)
        {
            TransferSubsidyQueryResult retObj = await FinanceRequestSend<Request.TransferSubsidyQuery, TransferSubsidyQueryResult>(query);
            return retObj;
        }


        /// <summary>
        /// Drops pairs whose value is null, empty or whitespace, sorts by key with the default
        /// string comparer, and joins the rest as key=value with &amp;. For example, {b:"2", a:"1",
        /// c:" "} gives "a=1&amp;b=2". The signed string comes instead from
        /// CoverDictionaryToString, which keeps empty values and sorts ordinally.
        /// </summary>
        public string GetParamsString(Dictionary<string, string> paramsDict)
        {
            var sorted = from kvp in paramsDict
                         where !string.IsNullOrWhiteSpace(kvp.Value)
                         orderby kvp.Key
                         select kvp;
            return string.Join("&", sorted.Select(kvp => kvp.Key + "=" + kvp.Value));
        }

        /// <summary>
        /// Builds the string that gets signed. Keys are sorted by ordinal comparison, so "Z" comes
        /// before "a", and each pair is written as key=value&amp; before the last &amp; is cut off.
        /// For example, {transCode:"X", merNo:"1"} gives "merNo=1&amp;transCode=X". Values are not
        /// escaped, and an empty dictionary gives a length of -1, which makes Substring throw.
        /// </summary>
        private static string CoverDictionaryToString(Dictionary<string, string> data)
        {
            SortedDictionary<string, string> sdict = new SortedDictionary<string, string>(StringComparer.Ordinal);
            foreach (var d in data)
            {
                sdict.Add(d.Key, d.Value);
            }

            StringBuilder sb = new StringBuilder();
            foreach (var d in sdict)
            {
                sb.Append(d.Key + "=" + d.Value + "&");
            }

            return sb.ToString().Substring(0, sb.Length - 1);
        }


        /// <summary>
        /// 核心请求方法
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="TReturn"></typeparam>
        /// <param name="p"></param>
        /// <returns></returns>
        private async Task<TReturn> FinanceRequestSend<T, TReturn>(T p)
             where T : Request.BaseRequest
            where TReturn : Response.BaseResponse
        {
            logger.LogInformation("银联线上商户资金 原始参数[" + p + "]");





            // Set before serializing so that the group id is both signed and sent; this changes
            // the caller's request object.
            p.GroupId = options.BusinessGroupId;
            // Nulls are left out, so absent fields are neither sent nor signed, and the signed
            // string and the posted body come from the same set of fields.
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(p, new Newtonsoft.Json.JsonSerializerSettings()
            {
                NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore,
            });//序列化



            JObject jsonObject = JObject.Parse(json); //json转jObject对象
            jsonObject.Remove("signature"); //签名字段不参与签名

            Dictionary<string, string> sortedDict = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(jsonObject.ToString());//json转dictionary对json中的数据重新排序 

            //关键业务参数组装成排序后的字符串，SHA256摘要，RSA签名
            string parmsData = CoverDictionaryToString(sortedDict);

            // Runs outside the try block, so a missing certificate file or a wrong password throws
            // to the caller instead of producing an error result.
            string signature = Sign(parmsData, options.BusinessPrivateKeyFile, options.BusinessPrivateKeyPwd);

            // Parsed again from the original json so the posted body keeps the serializer's field
            // order. The signature is added only after signing, so it is never part of the data it
            // signs.
            JObject signedJsonObject = JObject.Parse(json); //json转jObject对象
            signedJsonObject["signature"] = signature;

            StringContent content = new StringContent(
                signedJsonObject.ToString(),
                Encoding.UTF8,
                "application/json");
            // BusinessUrl is used as a format string, with {0} replaced by the transaction code;
            // for example, a template ending in /{0} with TransCode "X" gives a URL ending in /X.
            string url = string.Format(options.BusinessUrl.ToString(), p.TransCode);
            logger.LogInformation("银联线上商户资金 上送参数[" + p.SrcReqId + "]:[" + signedJsonObject + "]");
            // Disposing a client from the factory is expected use, because the factory pools the
            // handler underneath it.
            using (var httpClient = httpClientFactory.CreateClient())
            {
                // The ten seconds cover both the post and the body read. A timeout raises an
                // exception, which the catch turns into an error result.
                httpClient.Timeout = TimeSpan.FromSeconds(10);
                try
                {
                    // Registers the code-page encodings so that Encoding.GetEncoding can resolve
                    // names beyond the built-in ones, as VerifySign relies on.
                    Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);


                    // The status code is not checked, so any reply body goes to the deserializer.
                    // A body that is not JSON throws there and lands in the catch.
                    HttpResponseMessage ret = await httpClient.PostAsync(url, content);
                    string result = await ret.Content.ReadAsStringAsync();

                    logger.LogInformation("银联线上商户资金 返回结果[" + p.SrcReqId + "]:" + result);
                    TReturn acquireRet = Newtonsoft.Json.JsonConvert.DeserializeObject<TReturn>(result);
                    return acquireRet;
                }
                catch (Exception ex)
                {
                    // Goes through JSON so that one path works for any TReturn: the BaseResponse
                    // fields copy over by name, RespCode stays null and IsSuccess is false.
                    BaseResponse baseResponse = new BaseResponse()
                    {
                        RespMsg = "请求结果异常" + ex.Message,
                    };
                    string errorJson = Newtonsoft.Json.JsonConvert.SerializeObject(baseResponse);
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<TReturn>(errorJson);
                }
            }
        }

        /// <summary>    
        /// 报文签名    
        /// </summary>    
        /// <param name="data">待签名数据</param>    
        /// <param name="privateKeyPath">私钥证书路径</param>    
        /// <param name="keyPwd">私钥证书密码</param>    
        /// <returns>签名 </returns>    
        public string Sign(string data, string privateKeyPath, string keyPwd)
        {
            using X509Certificate2 cert = new X509Certificate2(privateKeyPath, keyPwd, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable);
            //证书私钥
            using (RSA certPrivateKey = cert.GetRSAPrivateKey())
            {
                // The private key is copied into a fresh RSA instance. ExportParameters(true)
                // works because the certificate is loaded with the Exportable flag, and the
                // certificate is read from disk again on every call.
                using (RSA rsa = RSA.Create())
                {
                    rsa.ImportParameters(certPrivateKey.ExportParameters(true));
                    //待签名字符串
                    byte[] toSign_b = Encoding.UTF8.GetBytes(data);
                    //数字签名
                    byte[] signed_b = rsa.SignData(toSign_b,
                        HashAlgorithmName.SHA256,
                        RSASignaturePadding.Pkcs1);
                    // Lowercase hex with two characters per byte, so a 2048-bit key yields a
                    // 256-byte signature and 512 characters.
                    return BytesToHex(signed_b);
                }
            }
        }


        /// <summary>
        /// 验证签名
        /// </summary>
        /// <param name="contentForSign"></param>
        /// <param name="signedData"></param>
        /// <param name="pubKeyFile"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public bool VerifySign(string contentForSign, string signedData, string pubKeyFile, string code)
        {

            using X509Certificate2 cert = new X509Certificate2(pubKeyFile);
            using (RSA publicKey = cert.GetRSAPublicKey())
            {
                // code names the encoding that turns contentForSign into bytes and must match the
                // one the signer used. signedData is hex and is decoded by HexToBytes.
                return publicKey.VerifyData(Encoding.GetEncoding(code).GetBytes(contentForSign), HexToBytes(signedData), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            }
        }
        private static string BytesToHex(byte[] data)
        {
            StringBuilder builder = new StringBuilder(data.Length * 2);
            for (int i = 0; i < data.Length; i++)
            {
                // Convert.ToString with base 16 gives lowercase hex with no leading zero, so
                // PadLeft fixes the width: 0x0A becomes "a" and is padded to "0a", while 0xFF
                // gives "ff".
                builder.Append(Convert.ToString(data[i], 16).PadLeft(2, '0'));
            }
            return builder.ToString();
        }
        /// <summary>
        /// Reverses BytesToHex by reading two characters at a time, so "0aff" gives {0x0A, 0xFF}.
        /// Upper and lower case both parse, an odd length throws ArgumentException, and a pair that
        /// is not hex makes Convert.ToByte throw FormatException.
        /// </summary>
        private static byte[] HexToBytes(string text)
        {
            if (text.Length % 2 != 0)
                throw new ArgumentException("text 长度为奇数。");

            List<Byte> data = new List<byte>();
            for (int i = 0; i < text.Length; i += 2)
                data.Add(Convert.ToByte(text.Substring(i, 2), 16));
            return data.ToArray();
        }
    }
}
