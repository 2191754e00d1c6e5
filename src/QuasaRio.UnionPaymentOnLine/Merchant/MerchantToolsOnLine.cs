/*
 * Sends merchant onboarding, change and query requests to a remote service, and builds signed
 * links for steps that are completed through a URL. Each public method hands its request object to
 * one of two paths. MerchantRequestSend posts the request as multipart form data and deserializes
 * the JSON reply into the matching response type. GetLinkUrl packs the same fields into a query
 * string and makes no network call. Both paths stamp the request, serialize it to JSON, sign that
 * exact JSON with a SHA-256 hex digest and encrypt it with Triple DES under AccesserKey.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Text;
using QuasaRio.UnionPaymentOnLine.Merchant.Request;
using QuasaRio.UnionPaymentOnLine.Merchant.Response;

namespace QuasaRio.UnionPaymentOnLine.Merchant
{
    /// <summary>
    /// 用于银联侧服务线上交易的商户进件、修改。
    /// </summary>
    public class MerchantToolsOnLine : IMerchantToolsOnLine
    {
        /// <summary>
        /// Receives the request sequence and raw reply text of every posted request, and the
        /// exception message when a post fails.
        /// </summary>
        private readonly ILogger<MerchantToolsOnLine> logger;
        /// <summary>
        /// Supplies a new HttpClient for each posted request; the using block disposes it when that
        /// request finishes.
        /// </summary>
        private readonly IHttpClientFactory httpClientFactory;
        /// <summary>
        /// Read once in the constructor. AccesserId, AccesserKey and MerchantRegUrl come from it on
        /// every call, and the posting path and the link path both use the same MerchantRegUrl.
        /// </summary>
        private readonly UnionOnLineOptions options;
        public MerchantToolsOnLine(ILogger<MerchantToolsOnLine> logger, IHttpClientFactory httpClientFactory, IOptions<UnionOnLineOptions> options)
        {
            this.httpClientFactory = httpClientFactory;
            this.logger = logger;
            this.options = options.Value;
        }
        /// <summary>
        /// 线上商户进件
        /// </summary>
        /// <param name="registerMerchant"></param>
        /// <returns></returns>
        public async Task<ComplexUploadResponse> RegisterMerchant(ComplexUploadRequest registerMerchant)
        {
            //控制不参与分润的银联商户号为null，方便JSON进行忽略
            if (registerMerchant.BnfList != null && registerMerchant.BnfList.Count == 0)
            {
                // An empty list would serialize as [] and still be sent, while null lets the
                // NullValueHandling.Ignore setting in MerchantRequestSend drop the field entirely.
                // A list with items is left as it is, and the caller's object is changed in place.
                registerMerchant.BnfList = null;
            }
            var retObj = await MerchantRequestSend<ComplexUploadRequest, ComplexUploadResponse>(registerMerchant);
            return retObj;
        }
        /// <summary>
        /// 线上商户进件 获取签署地址
        /// </summary>
        /// <param name="registerMerchantConfirm"></param>
        /// <returns></returns>
        public string RegisterMerchantConfirm(AgreementSignRequest registerMerchantConfirm)
        {
            // Produces a link instead of posting, so nothing is sent and no reply is checked here.
            return GetLinkUrl(registerMerchantConfirm);
        }
        /// <summary>
        /// 查询线上商户进件结果
        /// </summary>
        /// <param name="registerMerchant"></param>
        /// <returns></returns>
        public async Task<ApplyQryResponse> QueryMerchant(ApplyQryRequest registerMerchant)
        {
            // Every posting wrapper returns what MerchantRequestSend gives back. Transport and
            // parse failures arrive as a response object whose IsSuccess is false, but a key of
            // the wrong length still throws.
            var retObj = await MerchantRequestSend<ApplyQryRequest, ApplyQryResponse>(registerMerchant);
            return retObj;
        }
        /// <summary>
        /// 请求对公账户验证
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<RequestAccountVerifyResponse> RequestAccountVerify(RequestAccountVerifyRequest request)
        {
            var retObj = await MerchantRequestSend<RequestAccountVerifyRequest, RequestAccountVerifyResponse>(request);
            return retObj;
        }
        /// <summary>
        /// 提交对公账户验证
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<CompanyAccountVerifyResponse> CompanyAccountVerify(CompanyAccountVerifyRequest request)
        {
            var retObj = await MerchantRequestSend<CompanyAccountVerifyRequest, CompanyAccountVerifyResponse>(request);
            return retObj;
        }
        /// <summary>
        /// 对公账户查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<NmrsQryEntpAccountDetailResponse> QueryCompanyAccount(NmrsQryEntpAccountDetailRequest request)
        {
            var retObj = await MerchantRequestSend<NmrsQryEntpAccountDetailRequest, NmrsQryEntpAccountDetailResponse>(request);
            return retObj;
        }
        /// <summary>
        /// 银联商户复杂修改
        /// </summary>
        /// <param name="merchant"></param>
        /// <returns></returns>
        public async Task<ComplexAlterAcctinfoResponse> AlterMerchant(ComplexAlterAcctinfoRequest merchant)
        {
            var retObj = await MerchantRequestSend<ComplexAlterAcctinfoRequest, ComplexAlterAcctinfoResponse>(merchant);
            return retObj;
        }
        /// <summary>
        /// 线上商户变更 由服务方签署变更协议
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<AlterSignResponse> AlterMerchantConfirmAutoMode(AlterSignRequest request)
        {
            // Posts the signing request directly, whereas AlterMerchantConfirm turns the same
            // request type into a link through GetLinkUrl.
            var retObj = await MerchantRequestSend<AlterSignRequest, AlterSignResponse>(request);
            return retObj;
        }
        /// <summary>
        /// 线上商户变更 由线上商户签章变更协议
        /// 返回链接地址
        /// </summary>
        /// <param name="request"></param>
        public string AlterMerchantConfirm(AlterSignRequest request)
        {
            // Takes the same request type as AlterMerchantConfirmAutoMode but only builds a URL;
            // nothing is posted here.
            return GetLinkUrl(request);
        }
        /// <summary>
        /// 查询线上商户信息修改结果
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public async Task<AlterQryResponse> QueryAlterMerchant(AlterQryRequest query)
        {
            var retObj = await MerchantRequestSend<AlterQryRequest, AlterQryResponse>(query);
            return retObj;
        }
        /// <summary>
        /// 国民认证-变更认证-修改清算账户
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<NmrsCertChangeResponse> ChangeNmrsCert(NmrsCertChangeRequest request)
        {
            var retObj = await MerchantRequestSend<NmrsCertChangeRequest, NmrsCertChangeResponse>(request);
            return retObj;
        }
        /// <summary>
        /// 国民认证-变更认证-修改企业基本信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<NmrsMchntCertChangeResponse> ChangeNmrsMchntCert(NmrsMchntCertChangeRequest request)
        {
            var retObj = await MerchantRequestSend<NmrsMchntCertChangeRequest, NmrsMchntCertChangeResponse>(request);
            return retObj;
        }
        /// <summary>
        /// 国民认证-变更认证-修改法人信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<NmrsLegalmanCertChangeResponse> ChangeNmrsLegalmanCert(NmrsLegalmanCertChangeRequest request)
        {
            var retObj = await MerchantRequestSend<NmrsLegalmanCertChangeRequest, NmrsLegalmanCertChangeResponse>(request);
            return retObj;
        }
        /// <summary>
        /// 国民认证-变更认证-修改认证类型
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<NmrsCertChangeSignResponse> ChangeNmrsCertSign(NmrsCertChangeSignRequest request)
        {
            var retObj = await MerchantRequestSend<NmrsCertChangeSignRequest, NmrsCertChangeSignResponse>(request);
            return retObj;
        }
        /// <summary>
        /// 线上变更账户核实-发起核实
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<AcctchangeSendAmtResponse> AcctChangeSend(AcctchangeSendAmtRequest request)
        {
            var retObj = await MerchantRequestSend<AcctchangeSendAmtRequest, AcctchangeSendAmtResponse>(request);
            return retObj;
        }
        /// <summary>
        /// 线上变更账户核实-核实结果提交
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<AcctchangeVerifyAmtResponse> AcctChangeVerify(AcctchangeVerifyAmtRequest request)
        {
            var retObj = await MerchantRequestSend<AcctchangeVerifyAmtRequest, AcctchangeVerifyAmtResponse>(request);
            return retObj;
        }
        /// <summary>
        /// 银联线上商户图片上传
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<PicUploadResponse> UploadPic(PicUploadRequest request)
        {
            var retObj = await MerchantRequestSend<PicUploadRequest, PicUploadResponse>(request);
            return retObj;
        }

        /// <summary>
        /// 门店信息修改
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<NmrsStoreChangeResponse> ChangeNmrsStore(NmrsStoreChangeRequest request)
        {
            var retObj = await MerchantRequestSend<NmrsStoreChangeRequest, NmrsStoreChangeResponse>(request);
            return retObj;
        }
        /// <summary>
        /// 门店信息修改签名确认
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<StoreChangeSignResponse> ChangeStoreSign(StoreChangeSignRequest request)
        {
            var retObj = await MerchantRequestSend<StoreChangeSignRequest, StoreChangeSignResponse>(request);
            return retObj;
        }
        /// <summary>
        /// 门店增加信息修改
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<NmrsStoreAddChangeResponse> ChangeNmrsStoreAdd(NmrsStoreAddChangeRequest request)
        {
            var retObj = await MerchantRequestSend<NmrsStoreAddChangeRequest, NmrsStoreAddChangeResponse>(request);
            return retObj;
        }
        /// <summary>
        /// 门店增加信息修改签名确认
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<StoreAddChangeSignResponse> ChangeStoreAddSign(StoreAddChangeSignRequest request)
        {
            var retObj = await MerchantRequestSend<StoreAddChangeSignRequest, StoreAddChangeSignResponse>(request);
            return retObj;
        }
        /// <summary>
        /// 应用增加信息修改
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<NrmsMappChangeResponse> ChangeNrmsMapp(NrmsMappChangeRequest request)
        {
            var retObj = await MerchantRequestSend<NrmsMappChangeRequest, NrmsMappChangeResponse>(request);
            return retObj;
        }
        /// <summary>
        /// 应用增加信息修改签名确认
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<NrmsMappChangeSignResponse> ChangeNrmsMappSign(NrmsMappChangeSignRequest request)
        {
            var retObj = await MerchantRequestSend<NrmsMappChangeSignRequest, NrmsMappChangeSignResponse>(request);
            return retObj;
        }
        /// <summary>
        /// 更换修改商户证件照片
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<NmrsDocChangeResponse> ChangeNmrsDoc(NmrsDocChangeRequest request)
        {
            var retObj = await MerchantRequestSend<NmrsDocChangeRequest, NmrsDocChangeResponse>(request);
            return retObj;
        }
        /// <summary>
        /// 重新上传影像文件
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<NmrsDmPicReUploadResponse> ReUploadNmrsDmPic(NmrsDmPicReUploadRequest request)
        {
            var retObj = await MerchantRequestSend<NmrsDmPicReUploadRequest, NmrsDmPicReUploadResponse>(request);
            return retObj;
        }
        /// <summary>
        /// 商户终端信息查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<TerminalsQryResponse> QueryTerminals(TerminalsQryRequest request)
        {
            var retObj = await MerchantRequestSend<TerminalsQryRequest, TerminalsQryResponse>(request);
            return retObj;
        }
        /// <summary>
        /// 商户所属代理或主管信息查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<SubmchntListQryResponse> QuerySubmchntList(SubmchntListQryRequest request)
        {
            var retObj = await MerchantRequestSend<SubmchntListQryRequest, SubmchntListQryResponse>(request);
            return retObj;
        }
        /// <summary>
        /// 查询清算联行号
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public async Task<BranchBankResponse> QueryBranchBank(BranchBankRequest query)
        {
            var retObj = await MerchantRequestSend<BranchBankRequest, BranchBankResponse>(query);
            return retObj;
        }
        /// <summary>
        /// 查询最新银行省市地区
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public string QueryAreaData(DataDownloadRequest query)
        {
            // Returns a signed URL from GetLinkUrl rather than the area data itself, and makes no
            // request.
            return GetLinkUrl(query);
        }
        /// <summary>
        /// 查询银联受理机构名称列表及证件号
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public async Task<BfnNameListQryResponse> QueryBfnNameList(BfnNameListQryRequest query)
        {
            var retObj = await MerchantRequestSend<BfnNameListQryRequest, BfnNameListQryResponse>(query);
            return retObj;
        }
        /// <summary>
        /// 返回签约跳转地址
        /// </summary>
        /// <param name="baseRequest"></param>
        /// <returns></returns>
        public string GetLinkUrl(BaseRequest baseRequest)
        {
            // Overwrites the caller's AccesserId, SignType and RequestDate before serializing.
            // RequestDate is local time as 14 digits on a 24-hour clock, so half past two in the
            // afternoon ends in 143000.
            baseRequest.AccesserId = options.AccesserId;
            baseRequest.SignType = "SHA-256";
            baseRequest.RequestDate = DateTime.Now.ToString("yyyyMMddHHmmss");
            // Unlike MerchantRequestSend, this call uses the default settings, so null properties
            // are written as JSON null instead of being left out. The signature and the ciphertext
            // both come from this one string.
            string jsonData = JsonConvert.SerializeObject(baseRequest);
            var sign_data = ComputeSha256Hash(jsonData);
            var json_data = Encrypt(jsonData);
            var accesser_id = options.AccesserId;

            // Both values are lowercase hex, so they need no URL escaping. The ? is appended
            // directly, so the configured MerchantRegUrl must not already carry a query string.
            return $"{options.MerchantRegUrl}?json_data={json_data}&sign_data={sign_data}&accesser_id={accesser_id}";
        }
        /// <summary>
        /// 发送请求
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="TReturn"></typeparam>
        /// <param name="p"></param>
        /// <returns></returns>
        private async Task<TReturn> MerchantRequestSend<T, TReturn>(T p) where T : BaseRequest where TReturn : BaseResponse
        {
            // Stamps the same three fields as GetLinkUrl on the caller's object. RequestSeq comes
            // from the caller and is used here only to label the log lines of this request.
            p.AccesserId = options.AccesserId;
            p.SignType = "SHA-256";
            p.RequestDate = DateTime.Now.ToString("yyyyMMddHHmmss");
            // Null properties are omitted, so fields the caller left null, such as an emptied
            // BnfList, appear in neither the signed text nor the encrypted text.
            string data = JsonConvert.SerializeObject(p, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            });
            // The digest covers the plaintext JSON, not the hex ciphertext sent as json_data.
            var sign_data = ComputeSha256Hash(data); // 生成请求签名
            // Encrypt throws ArgumentException for a key that is not 24 bytes. This runs before
            // the try block, so that error reaches the caller instead of becoming a response
            // object.
            var json_data = Encrypt(data); // 加密请求数据
            var accesser_id = options.AccesserId;
            logger.LogInformation($"银联线上商户注册 上送参数[{p.AccesserId}][{p.RequestSeq}]");
            using (var httpClient = httpClientFactory.CreateClient())
            {
                // A call that runs longer than 30 seconds is cancelled by HttpClient and ends in
                // the catch block, like other transport errors.
                httpClient.Timeout = TimeSpan.FromSeconds(30);
                // Makes legacy code-page encodings available, which .NET Core lacks by default, so
                // ReadAsStringAsync can decode a reply whose declared charset is one of them.
                Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
                try
                {
                    MultipartFormDataContent formData = new MultipartFormDataContent();
                    formData.Add(new StringContent(json_data), "json_data");
                    formData.Add(new StringContent(sign_data), "sign_data");
                    formData.Add(new StringContent(accesser_id), "accesser_id");
                    // A non-success HTTP status does not throw, so its body is still read and
                    // deserialized. A body that is not JSON fails in DeserializeObject and falls
                    // into the catch block.
                    var ret = await httpClient.PostAsync(options.MerchantRegUrl, formData);
                    var json = await ret.Content.ReadAsStringAsync();
                    logger.LogInformation($"银联线上商户注册 返回结果[{p.RequestSeq}]：" + json);
                    // Fields missing from the reply stay null. IsSuccess is true only when
                    // res_code is 0000 or 1057.
                    return JsonConvert.DeserializeObject<TReturn>(json);
                }
                catch (Exception ex)
                {
                    // A JSON round trip turns this BaseResponse into a TReturn, since the generic
                    // constraints allow no new TReturn(). Only ResMsg is set, so ResCode stays
                    // null and IsSuccess is false.
                    var baseResponse = new BaseResponse() { ResMsg = "银联线上请求结果异常" + ex.Message };
                    var json = JsonConvert.SerializeObject(baseResponse);
                    logger.LogInformation($"银联线上商户注册 返回结果异常[{p.RequestSeq}]：" + ex.Message);
                    return JsonConvert.DeserializeObject<TReturn>(json);
                }

            }
        }
        /// <summary>
        /// SHA256 签名
        /// </summary>
        /// <param name="jsonData"></param>
        /// <returns></returns>
        private string ComputeSha256Hash(string jsonData)
        {
            // Hashes the UTF-8 bytes of the text and writes each of the 32 digest bytes as two
            // lowercase hex digits, giving 64 characters; byte 0x0A becomes 0a.
            using (SHA256 sha256 = SHA256.Create())
            {
                byte[] bytes = sha256.ComputeHash(Encoding.UTF8.GetBytes(jsonData));
                var builder = new StringBuilder();
                foreach (var item in bytes)
                {
                    builder.Append(item.ToString("x2"));
                }
                return builder.ToString();
            }
        }
        /// <summary>
        /// 3DES 加密
        /// </summary>
        /// <param name="plainText"></param>
        /// <returns></returns>
        private string Encrypt(string plainText)
        {
            var key = options.AccesserKey;
            // 确保密钥长度为24字节
            byte[] keyBytes = Encoding.UTF8.GetBytes(key);
            // The length is counted in UTF-8 bytes, not characters. 24 ASCII characters pass,
            // while 23 ASCII characters plus one Chinese character give 26 bytes and throw. The
            // bytes are used directly as the key, with no derivation.
            if (keyBytes.Length != 24)
            {
                throw new ArgumentException("Key must be 24 bytes long.");
            }
            using (TripleDESCryptoServiceProvider tripleDES = new TripleDESCryptoServiceProvider())
            {
                tripleDES.Key = keyBytes;
                // ECB uses no IV, so the same key and plaintext always give the same ciphertext,
                // and json_data carries no IV.
                tripleDES.Mode = CipherMode.ECB;
                // PKCS7 pads up to the 8-byte block with at least one byte. 20 bytes of JSON
                // become 24, and 16 bytes also become 24 because a full block is added when the
                // length is already a multiple of 8. As hex, 24 bytes become 48 characters.
                tripleDES.Padding = PaddingMode.PKCS7;

                using (var encryptor = tripleDES.CreateEncryptor())
                {
                    byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
                    byte[] cipherBytes = encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);
                    return ByteArrayToHexString(cipherBytes);
                }
            }
        }
        /// <summary>
        /// byte 转 十六进制字符串
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        private static string ByteArrayToHexString(byte[] bytes)
        {
            // The capacity is exactly two characters per byte, and the lowercase format matches
            // the digest from ComputeSha256Hash.
            var hexString = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
            {
                hexString.AppendFormat("{0:x2}", b);
            }
            return hexString.ToString();
        }

    }
}
