/*
 * Signs text with RSA over SHA-256 and checks such signatures, using keys from base64-encoded
 * certificates. Sign loads the private key from a password-protected PFX, signs the text's bytes
 * in the given encoding and returns lowercase hex. Verify reads the public key from a certificate,
 * turns the hex back into bytes and checks it with PKCS#1 padding.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace QuasaRio.UnionPaymentOnLine.Finance;

public class Sha256WithRSA
{
    private static RSACryptoServiceProvider GetPrivateKey(string file, string pKeyPwd)
    {
        using X509Certificate2 certificate = new X509Certificate2(Convert.FromBase64String(file), pKeyPwd, X509KeyStorageFlags.Exportable);
        // The private key is exported as XML and loaded into a separate provider, so the returned
        // key does not depend on the certificate disposed when this method returns. The export
        // needs the Exportable flag.
        string xmlString = certificate.PrivateKey.ToXmlString(includePrivateParameters: true);
        RSACryptoServiceProvider privateKey = new RSACryptoServiceProvider();
        privateKey.FromXmlString(xmlString);

        return privateKey;
    }

    /// <summary>
    /// 使用SHA256WithRSA方式进行数字签名
    /// </summary>
    /// <param name="pEncrypt">需签名的数据</param>
    /// <param name="pPrivateKey">PFX私钥</param>
    /// <param name="pKeyPwd">秘钥密码</param>
    /// <param name="pIsKeyPath">是否使用私钥地址（未采用）</param>
    /// <param name="pEncoding">输入和返回数据的字符集</param>
    /// <returns></returns>
    /// <exception cref="CryptographicException">私钥、密码或字符集无效，无法签名</exception>
    public static string Sign(string pEncrypt, string pPrivateKey, string pKeyPwd, bool pIsKeyPath, string pEncoding = "UTF-8")
    {
        // Any failure is rethrown as a CryptographicException with the original as inner
        // exception. This includes bad base64, a wrong password or an unknown encoding name.
        try
        {
            using RSACryptoServiceProvider privateKey = GetPrivateKey(pPrivateKey, pKeyPwd);
            using (SHA256CryptoServiceProvider halg = new SHA256CryptoServiceProvider())
            {
                byte[] source = privateKey.SignData(Encoding.GetEncoding(pEncoding).GetBytes(pEncrypt), halg);
                // BitConverter gives "0A-FF", which becomes "0aff". Verify expects this same hex
                // form.
                return BitConverter.ToString(source).Replace("-", string.Empty).ToLower();
            }
        }
        catch (Exception ex)
        {
            throw new CryptographicException("SHA256WithRSA 签名失败：" + ex.Message, ex);
        }
    }

    private static RSA GetPublicKey(string pPublicKey)
    {
        using X509Certificate2 certificate = new X509Certificate2(Convert.FromBase64String(pPublicKey));
        return certificate.GetRSAPublicKey();
    }

    /// <summary>
    /// 验证机构响应的数字签名
    /// </summary>
    /// <param name="pDecrypt">返回报文体（验证签名的数据，不含"signature"字段）</param>
    /// <param name="pPublicKey">银联提供的公钥文件（*.cer）</param>
    /// <param name="pSignature">返回报文头"signature"的值</param>
    /// <param name="pEncoding">返回的字符编码</param>
    /// <returns></returns>
    public static bool Verify(string pDecrypt, string pPublicKey, string pSignature, string pEncoding = "UTF-8")
    {
        using (RSA publicKey = GetPublicKey(pPublicKey))
        {
            // Errors here are not wrapped as they are in Sign.
            return publicKey.VerifyData(Encoding.GetEncoding(pEncoding).GetBytes(pDecrypt), HexToBytes(pSignature), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        }
    }

    private static byte[] HexToBytes(string hexstring)
    {
        // An odd-length string gives an empty array instead of an exception. Non-hex pairs still
        // throw from Convert.ToByte.
        if (hexstring.Length % 2 != 0)
        {
            return new byte[0];
        }

        byte[] array = new byte[hexstring.Length / 2];
        for (int i = 0; i < array.Length; i++)
        {
            string value = hexstring.Substring(2 * i, 2);
            // Byte i comes from characters 2i and 2i+1, so "0aff" gives 0x0A, 0xFF. Both letter
            // cases are accepted.
            array[i] = Convert.ToByte(value, 16);
        }

        return array;
    }
}
