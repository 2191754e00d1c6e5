using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using QuasaRio.UnionPaymentOnLine.Finance;
using QuasaRio.UnionPaymentOnLine.Finance.Request;
using QuasaRio.UnionPaymentOnLine.Finance.Response;

namespace QuasaRio.UnionPaymentOnLine.Tests;

[Collection("stand-in")]
public class FinanceTests(StandInFixture standIn)
{
    static readonly string KeyFile = Path.Combine(AppContext.BaseDirectory, "keys", "merchant.pfx");
    static readonly string CertificateFile = Path.Combine(AppContext.BaseDirectory, "keys", "merchant.cer");
    const string KeyPwd = "merchant-test";

    IUnionFinanceOnLine Finance(string keyFile, string keyPwd = KeyPwd) =>
        Signing.Services(o =>
        {
            o.BusinessUrl = new Uri(standIn.Url + "channel/Business/UnifyMulti/{0}");
            o.BusinessPrivateKeyFile = keyFile;
            o.BusinessPrivateKeyPwd = keyPwd;
        }).GetRequiredService<IUnionFinanceOnLine>();

    IUnionFinanceOnLine Finance() => Finance(KeyFile);

    static void Answered(BaseResponse response, BaseRequest request)
    {
        Assert.True(response.IsSuccess, response.RespMsg);
        Assert.Equal((request.TransCode, request.SrcReqId, request.SrcReqDate), (response.TransCode, response.SrcReqId, response.SrcReqDate));
    }

    [Fact]
    public async Task Trade_queries_are_verified()
    {
        var finance = Finance();
        var details = new TradeDetailsQuery { MerNo = "898000000000001", TransDate = "20261210" };
        Answered(await finance.TradeDetailsQuery(details), details);
        var oprate = new TradeOprateQuery { MerNo = "898000000000001", ReqJournalNo = "J1" };
        Answered(await finance.TradeOprateQuery(oprate), oprate);
    }

    [Fact]
    public async Task Payment_batches_are_verified()
    {
        var finance = Finance();
        var flow = new PaymentByTransFlow { MerNo = "898000000000001", MerOrderNo = "O1", PayAmt = "100" };
        Answered(await finance.PaymentByTransFlow(flow), flow);
        var amount = new PaymentByTransAmount { MerNo = "898000000000001", PayAmt = "200" };
        Answered(await finance.PaymentByTransAmount(amount), amount);
    }

    [Fact]
    public async Task Split_batches_are_verified()
    {
        var finance = Finance();
        var flow = new SeparatByTransFlow { MerNo = "898000000000001", MerOrderNo = "O1", PayAmt = "100" };
        Answered(await finance.SeparatByTransFlow(flow), flow);
        var amount = new SeparatByTransAmount { MerNo = "898000000000001", PayAmt = "200" };
        Answered(await finance.SeparatByTransAmount(amount), amount);
    }

    [Fact]
    public async Task Merchant_queries_are_verified()
    {
        var finance = Finance();
        var merchant = new TradeMerchantQuery { MerNo = "898000000000001" };
        Answered(await finance.TradeMerchantQuery(merchant), merchant);
        // A merchant number unlike the other tests' shows that the MerNo on the answer is echoed
        // from this request.
        var amt = new TradeMerchantAmtQuery { MerNo = "898000000000002" };
        var amtAnswer = await finance.TradeMerchantAmtQuery(amt);
        Answered(amtAnswer, amt);
        Assert.Equal("898000000000002", amtAnswer.MerNo);
    }

    [Fact]
    public async Task Payouts_are_verified()
    {
        var finance = Finance();
        var single = new PaymentOnSingleTrans { MerNo = "898000000000001", PayAmt = 100, AcctNo = "6222000011112222", AcctName = "张三" };
        Answered(await finance.PaymentOnSingleTrans(single), single);
        var order = new PaymentOnOrderQuery { MerNo = "898000000000001", ReqJournalNo = "J1" };
        Answered(await finance.PaymentOnOrderQuery(order), order);
        var amt = new PaymentOnMerchantAmtQuery { MerNo = "898000000000001" };
        Answered(await finance.PaymentOnMerchantAmtQuery(amt), amt);
        var batch = new PaymentOnOrderBatchQuery { MerNo = "898000000000001", BeginAmt = 1, EndAmt = 1000 };
        Answered(await finance.PaymentOnOrderBatchQuery(batch), batch);
    }

    [Fact]
    public async Task Subsidies_are_verified()
    {
        var finance = Finance();
        var verification = new TransferVerification { MerNo = "898000000000001", PayAmt = "100" };
        Answered(await finance.TransferVerification(verification), verification);
        var subsidy = new TransferSubsidy { SrcMerNo = "898000000000001", TargetMerNo = "898000000000002", PayAmt = "100" };
        Answered(await finance.TransferSubsidy(subsidy), subsidy);
        var query = new TransferSubsidyQuery { SrcMerNo = "898000000000001", ReqJournalNo = "J1" };
        Answered(await finance.TransferSubsidyQuery(query), query);
    }

    [Fact]
    public async Task Key_that_is_not_the_stand_ins_is_refused()
    {
        using var rsa = RSA.Create(2048);
        using var other = new CertificateRequest("CN=other", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1).CreateSelfSigned(DateTimeOffset.Now, DateTimeOffset.Now.AddDays(1));
        var otherFile = Path.GetTempFileName();
        File.WriteAllBytes(otherFile, other.Export(X509ContentType.Pfx, "other"));

        Assert.False((await Finance(otherFile, "other").TradeMerchantAmtQuery(new TradeMerchantAmtQuery { MerNo = "898000000000001" })).IsSuccess);
    }

    [Fact]
    public void Signatures_check_with_the_certificate()
    {
        var finance = (UnionFinanceOnLine)Finance();
        var data = "merNo=898000000000001&payAmt=100&transCode=202016";
        using var publicKey = X509CertificateLoader.LoadCertificateFromFile(CertificateFile).GetRSAPublicKey()!;
        bool Checks(string signature) => publicKey.VerifyData(Encoding.UTF8.GetBytes(data), Convert.FromHexString(signature), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);

        var pfxBase64 = Convert.ToBase64String(File.ReadAllBytes(KeyFile));
        var rsaSignature = Sha256WithRSA.Sign(data, pfxBase64, KeyPwd, false);
        Assert.True(Checks(rsaSignature));
        // A wrong PFX password throws CryptographicException instead of returning.
        Assert.Throws<CryptographicException>(() => Sha256WithRSA.Sign(data, pfxBase64, "wrong-password", false));
        Assert.True(Sha256WithRSA.Verify(data, Convert.ToBase64String(File.ReadAllBytes(CertificateFile)), rsaSignature));
        // Appending one character to the data must make the same signature fail.
        Assert.False(Sha256WithRSA.Verify(data + "1", Convert.ToBase64String(File.ReadAllBytes(CertificateFile)), rsaSignature));

        var signature = finance.Sign(data, KeyFile, KeyPwd);
        // PKCS#1 v1.5 signing is deterministic, so signing the same data with the same key file
        // must give the very same hex string as the base64 PFX path.
        Assert.Equal(rsaSignature, signature);
        Assert.True(finance.VerifySign(data, signature, CertificateFile, "UTF-8"));
        Assert.False(finance.VerifySign(data + "1", signature, CertificateFile, "UTF-8"));

        // Worked case: "ps" holds a single space and is dropped, and the others sort by key to
        // merNo, payAmt, transCode, giving exactly
        // merNo=898000000000001&payAmt=100&transCode=202016.
        var paramsString = finance.GetParamsString(new Dictionary<string, string> { ["transCode"] = "202016", ["merNo"] = "898000000000001", ["ps"] = " ", ["payAmt"] = "100" });
        Assert.Equal(data, paramsString);
    }
}
