using System.Security.Cryptography;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using QuasaRio.UnionPaymentOnLine.Merchant;
using QuasaRio.UnionPaymentOnLine.Merchant.Request;

namespace QuasaRio.UnionPaymentOnLine.Tests;

[Collection("stand-in")]
public class MerchantLinkTests(StandInFixture standIn)
{
    public static TheoryData<string> Links => new() { "agreement_sign", "alter_sign", "data_download" };

    [Theory]
    [MemberData(nameof(Links))]
    public async Task Merchant_link_carries_encrypted_signed_json(string service)
    {
        var merchant = Signing.Services(o => o.MerchantRegUrl = new Uri(standIn.Url, "self-contract-nmrs/interface/autoReg")).GetRequiredService<IMerchantToolsOnLine>();
        var url = service switch
        {
            "agreement_sign" => merchant.RegisterMerchantConfirm(new AgreementSignRequest { UmsRegId = "REG1", PcOrH5 = "h5" }),
            "alter_sign" => merchant.AlterMerchantConfirm(new AlterSignRequest { UmsRegId = "REG1" }),
            _ => merchant.QueryAreaData(new DataDownloadRequest { DataType = "MID" }),
        };

        Assert.StartsWith(new Uri(standIn.Url, "self-contract-nmrs/interface/autoReg") + "?", url);
        var q = Signing.Query(url);
        Assert.Equal(Signing.AccesserId, q["accesser_id"]);
        var json = Signing.Decrypt(q["json_data"]);
        Assert.Equal(Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(json))).ToLower(), q["sign_data"]);
        var data = JObject.Parse(json);
        Assert.Equal(service, (string?)data["service"]);
        Assert.Equal(Signing.AccesserId, (string?)data["accesser_id"]);
        // data_download carries data_type instead of ums_reg_id, so the ?? falls through to MID;
        // the other two carry REG1.
        Assert.Equal(service == "data_download" ? "MID" : "REG1", (string?)(data["ums_reg_id"] ?? data["data_type"]));
        // The GET route answers 401 when it cannot open the link, which makes GetStringAsync
        // throw; otherwise it returns a page naming the service.
        Assert.Contains(service, await new HttpClient().GetStringAsync(url));
    }

    [Fact]
    public async Task Accesser_key_that_is_not_24_bytes_is_refused()
    {
        var merchant = Signing.Services(o => o.AccesserKey = "SHORTKEY").GetRequiredService<IMerchantToolsOnLine>();

        // SHORTKEY is 8 bytes; the link method throws at once, and the posted query throws through
        // its task.
        Assert.Throws<ArgumentException>(() => merchant.QueryAreaData(new DataDownloadRequest { DataType = "MID" }));
        await Assert.ThrowsAsync<ArgumentException>(() => merchant.QueryMerchant(new ApplyQryRequest { UmsRegId = "REG1" }));
    }
}
