using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Testing;
using QuasaRio.UnionPaymentOnLine.Merchant;
using QuasaRio.UnionPaymentOnLine.Merchant.Request;
using QuasaRio.UnionPaymentOnLine.Merchant.Response;

namespace QuasaRio.UnionPaymentOnLine.Tests;

[Collection("stand-in")]
public class MerchantTests(StandInFixture standIn)
{
    /// <summary>
    /// The fake provider is attached before the merchant service is resolved, so whatever that
    /// service logs lands in logs.Collector.
    /// </summary>
    IMerchantToolsOnLine Merchant(string accesserKey = Signing.AccesserKey, FakeLoggerProvider? logs = null)
    {
        var services = Signing.Services(o =>
        {
            o.MerchantRegUrl = new Uri(standIn.Url, "self-contract-nmrs/interface/autoReg");
            o.AccesserKey = accesserKey;
        });
        if (logs != null) services.GetRequiredService<ILoggerFactory>().AddProvider(logs);
        return services.GetRequiredService<IMerchantToolsOnLine>();
    }

    /// <summary>
    /// Takes the answer's request_seq and the expected one separately, because a query echoes the
    /// stored application's sequence, not its own.
    /// </summary>
    static void Answered(BaseResponse response, string? requestSeq, string? sentSeq)
    {
        Assert.True(response.IsSuccess, response.ResMsg);
        Assert.Equal(sentSeq, requestSeq);
    }

    [Fact]
    public async Task Registered_merchant_is_queried()
    {
        var logs = new FakeLoggerProvider();
        var merchant = Merchant(logs: logs);
        var upload = new ComplexUploadRequest { ShopName = "银商测试店", BankAcctNo = "6222000011113333" };
        var registered = await merchant.RegisterMerchant(upload);
        // Registration answers with the upload's own request_seq and a new ums_reg_id made of REG
        // plus 12 upper-case hex characters.
        Answered(registered, registered.RequestSeq, upload.RequestSeq);
        // 上送的明文（银行账号、证件信息）不写入日志
        var logged = logs.Collector.GetSnapshot();
        // The request_seq must appear, so the absence of the account number is not just an empty
        // log.
        Assert.Contains(logged, r => r.Message.Contains(upload.RequestSeq));
        Assert.DoesNotContain(logged, r => r.Message.Contains("6222000011113333"));
        Assert.False(string.IsNullOrEmpty(registered.UmsRegId));

        var query = await merchant.QueryMerchant(new ApplyQryRequest { UmsRegId = registered.UmsRegId });
        Answered(query, query.RequestSeq, upload.RequestSeq);
        Assert.Equal((registered.UmsRegId, "银商测试店"), (query.UmsRegId, query.MchntName));

        Assert.False((await merchant.QueryMerchant(new ApplyQryRequest { UmsRegId = "REGUNKNOWN" })).IsSuccess);
    }

    [Fact]
    public async Task Corporate_account_is_verified_and_queried()
    {
        var merchant = Merchant();
        // An explicit request_seq here; the other tests compare with whatever the request holds
        // after the call.
        var request = new RequestAccountVerifyRequest { UmsRegId = "REG1", CompanyAccount = "6222000011112222", RequestSeq = "SEQ-RAV" };
        var requested = await merchant.RequestAccountVerify(request);
        Answered(requested, requested.RequestSeq, "SEQ-RAV");

        var verify = new CompanyAccountVerifyRequest { UmsRegId = "REG1", CompanyAccount = "6222000011112222", TransAmt = "0.12" };
        var verified = await merchant.CompanyAccountVerify(verify);
        Answered(verified, verified.RequestSeq, verify.RequestSeq);

        Assert.True((await merchant.QueryCompanyAccount(new NmrsQryEntpAccountDetailRequest())).IsSuccess);
    }

    [Fact]
    public async Task Merchant_change_is_sent_confirmed_and_queried()
    {
        var merchant = Merchant();
        var alter = new ComplexAlterAcctinfoRequest { MerNo = "898000000000001" };
        var altered = await merchant.AlterMerchant(alter);
        // AlterMerchant sends a merchant number, not a registration id, and is judged by the
        // echoed request_seq alone.
        Answered(altered, altered.RequestSeq, alter.RequestSeq);

        var sign = await merchant.AlterMerchantConfirmAutoMode(new AlterSignRequest { UmsRegId = "REG1", RequestSeq = "SEQ-ALTER" });
        Answered(sign, sign.RequestSeq, "SEQ-ALTER");
        Assert.Equal("REG1", sign.UmsRegId);

        // Only success and the echoed id are checked; this answer's request_seq is not compared.
        var query = await merchant.QueryAlterMerchant(new AlterQryRequest { UmsRegId = "REG1", RequestSeq = "SEQ-ALTER" });
        Assert.True(query.IsSuccess, query.ResMsg);
        Assert.Equal("REG1", query.UmsRegId);
    }

    [Fact]
    public async Task Certificate_changes_are_sent()
    {
        var merchant = Merchant();
        var cert = new NmrsCertChangeRequest();
        var certAnswer = await merchant.ChangeNmrsCert(cert);
        Answered(certAnswer, certAnswer.RequestSeq, cert.RequestSeq);
        var mchnt = new NmrsMchntCertChangeRequest();
        var mchntAnswer = await merchant.ChangeNmrsMchntCert(mchnt);
        Answered(mchntAnswer, mchntAnswer.RequestSeq, mchnt.RequestSeq);
        var legal = new NmrsLegalmanCertChangeRequest();
        var legalAnswer = await merchant.ChangeNmrsLegalmanCert(legal);
        Answered(legalAnswer, legalAnswer.RequestSeq, legal.RequestSeq);
        var sign = new NmrsCertChangeSignRequest { UmsRegId = "REG1" };
        var signAnswer = await merchant.ChangeNmrsCertSign(sign);
        Answered(signAnswer, signAnswer.RequestSeq, sign.RequestSeq);
        Assert.Equal("REG1", signAnswer.UmsRegId);
    }

    [Fact]
    public async Task Personal_account_change_is_sent_and_verified()
    {
        var merchant = Merchant();
        var send = new AcctchangeSendAmtRequest { UmsRegId = "REG1", CompanyAccount = "6222000011112222" };
        var sent = await merchant.AcctChangeSend(send);
        Answered(sent, sent.RequestSeq, send.RequestSeq);
        var verify = new AcctchangeVerifyAmtRequest { UmsRegId = "REG1", CompanyAccount = "6222000011112222", TransAmt = "0.12" };
        var verified = await merchant.AcctChangeVerify(verify);
        Answered(verified, verified.RequestSeq, verify.RequestSeq);
    }

    [Fact]
    public async Task Picture_is_uploaded()
    {
        Assert.True((await Merchant().UploadPic(new PicUploadRequest { PicBase64 = Convert.ToBase64String(new byte[] { 1, 2, 3 }) })).IsSuccess);
    }

    [Fact]
    public async Task Branch_banks_and_bfn_names_are_looked_up()
    {
        var merchant = Merchant();
        Assert.True((await merchant.QueryBranchBank(new BranchBankRequest { AreaCode = "3100", Key = "工商银行" })).IsSuccess);
        var bfn = new BfnNameListQryRequest { unionCreditNo = "91310000000000000X" };
        var bfnAnswer = await merchant.QueryBfnNameList(bfn);
        Answered(bfnAnswer, bfnAnswer.RequestSeq, bfn.RequestSeq);
    }

    [Fact]
    public async Task Store_changes_are_sent_and_signed()
    {
        var merchant = Merchant();
        var store = new NmrsStoreChangeRequest();
        var storeAnswer = await merchant.ChangeNmrsStore(store);
        Answered(storeAnswer, storeAnswer.RequestSeq, store.RequestSeq);
        var storeSign = await merchant.ChangeStoreSign(new StoreChangeSignRequest { UmsRegId = "REG1" });
        Assert.True(storeSign.IsSuccess, storeSign.ResMsg);
        // This response type exposes the echoed ums_reg_id as OptionalUmsRegId.
        Assert.Equal("REG1", storeSign.OptionalUmsRegId);
        var add = new NmrsStoreAddChangeRequest();
        var addAnswer = await merchant.ChangeNmrsStoreAdd(add);
        Answered(addAnswer, addAnswer.RequestSeq, add.RequestSeq);
        var addSign = await merchant.ChangeStoreAddSign(new StoreAddChangeSignRequest { UmsRegId = "REG1" });
        Assert.True(addSign.IsSuccess, addSign.ResMsg);
        Assert.Equal("REG1", addSign.UmsRegId);
    }

    [Fact]
    public async Task Application_change_is_sent_and_signed()
    {
        var merchant = Merchant();
        var mapp = new NrmsMappChangeRequest();
        var mappAnswer = await merchant.ChangeNrmsMapp(mapp);
        Answered(mappAnswer, mappAnswer.RequestSeq, mapp.RequestSeq);
        var sign = await merchant.ChangeNrmsMappSign(new NrmsMappChangeSignRequest { UmsRegId = "REG1" });
        Assert.True(sign.IsSuccess, sign.ResMsg);
        Assert.Equal("REG1", sign.UmsRegId);
    }

    [Fact]
    public async Task Documents_are_changed_and_re_uploaded()
    {
        var merchant = Merchant();
        var doc = new NmrsDocChangeRequest();
        var docAnswer = await merchant.ChangeNmrsDoc(doc);
        Answered(docAnswer, docAnswer.RequestSeq, doc.RequestSeq);
        Assert.True((await merchant.ReUploadNmrsDmPic(new NmrsDmPicReUploadRequest())).IsSuccess);
    }

    [Fact]
    public async Task Terminals_and_sub_merchants_are_looked_up()
    {
        var merchant = Merchant();
        var terminals = new TerminalsQryRequest();
        var terminalsAnswer = await merchant.QueryTerminals(terminals);
        Answered(terminalsAnswer, terminalsAnswer.RequestSeq, terminals.RequestSeq);
        var list = new SubmchntListQryRequest();
        var listAnswer = await merchant.QuerySubmchntList(list);
        Answered(listAnswer, listAnswer.RequestSeq, list.RequestSeq);
    }

    [Fact]
    public async Task Accesser_key_the_server_does_not_hold_is_refused()
    {
        var answer = await Merchant("ANOTHERKEY0123456789ABCD").QueryBfnNameList(new BfnNameListQryRequest());

        Assert.False(answer.IsSuccess);
    }
}
