using System;

namespace QuasaRio.UnionPaymentOnLine
{
    /// <summary>
    /// 银联配置参数
    /// </summary>
    public class UnionOnLineOptions
    {
        /// <summary>
        /// 下单API请求URL
        /// </summary>
        public Uri BaseUrl { get; set; } = new Uri("https://api-mop.chinaums.com/");

        /// <summary>
        /// 支付通知URL
        /// </summary>
        public Uri TradeNoticeUrl { get; set; }

        /// <summary>
        /// 接入方ID
        /// </summary>
        public string AccesserId { get; set; }

        /// <summary>
        /// 接入方密钥
        /// </summary>
        public string AccesserKey { get; set; }

        /// <summary>
        /// 聚合支付AppID
        /// </summary>
        public string AppID { get; set; } = string.Empty;

        /// <summary>
        /// 聚合支付密钥
        /// </summary>
        public string AppKey { get; set; } = string.Empty;

        /// <summary>
        /// 业务私钥证书文件路径
        /// </summary>
        public string BusinessPrivateKeyFile { get; set; }

        /// <summary>
        /// 业务私钥密码
        /// </summary>
        public string BusinessPrivateKeyPwd { get; set; }

        /// <summary>
        /// 业务公钥文件路径
        /// </summary>
        public string BusinessPublicKeyFile { get; set; }

        /// <summary>
        /// 商户注册地址
        /// </summary>
        public Uri MerchantRegUrl = new Uri("https://yinshangpai.chinaums.com/self-contract-nmrs/interface/autoReg");

        /// <summary>
        /// 业务上送地址
        /// </summary>
        public Uri BusinessUrl = new Uri("https://mobl-test.chinaums.com/channel/Business/UnifyMulti/{0}");

        /// <summary>
        /// 业务集群ID
        /// </summary>
        public string BusinessGroupId { get; set; } = "GROUP01";
    }
}
