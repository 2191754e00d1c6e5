/*
 * Common fields for the response models: the errCode and errMsg the service returns, plus a
 * success flag derived from them.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// IsSucceed upper-cases ErrCode before comparing, so "success" counts too; when errCode is
    /// absent the empty default makes it false.
    /// </summary>
    public class BaseResult
    {




        /// <summary>
        /// 如果指定次数下仍失败，可以不再提交撤销退款，在预下单指定时间（建议 5 分钟）到后查询订单状态，
        /// 根据订单状态决定发起撤销或退款操作。示例：SUCCESS：成功，AUTHERROR：权限异常（证书异
        /// 常），PARAMERROR： 参数错误，TIMEOUT：超时，NOTFOUND：交易不存在，METHODNOTSUPPORT：方法不支 持，USERPAYING：交易中，
        /// CANCELFAIL：交易已全额退款，SERVERFAIL：系统出错，NeedReverse：交易需 撤销，FAIL：退款失败，ACCOUNTERROR：账户异常，
        /// PROCESS：任务处理中
        /// </summary>
        [JsonProperty("errCode")]
        public string ErrCode { get; set; } = string.Empty;


        /// <summary>
        /// 注：当中途有不可预知情况导致连接中断、超时、异常等情况扫码付款接口返回错误，商户应循环调撤销操作
        /// </summary>
        [JsonProperty("errMsg")]
        public string ErrMsg { get; set; } = string.Empty;


        /// <summary>
        /// 是否成功
        /// </summary>
        public bool IsSucceed => ErrCode.ToUpper() == "SUCCESS";
    }
}
