using Newtonsoft.Json;

namespace QuasaRio.UnionPaymentOnLine.Models
{
    /// <summary>
    /// 支付通知API请求
    /// </summary>
    public class PaymentNotifyResult
    {
        /// <summary>
        /// 商户号
        /// </summary>
        [JsonProperty("mid")]
        public string? Mid { get; set; }

		/// <summary>
		/// 终端 ID
		/// </summary>
		[JsonProperty("tid")]
        public string? Tid { get; set; }

		/// <summary>
		/// 附加数据
		/// </summary>
		[JsonProperty("attachedData")]
        public string? AttachedData { get; set; }

        /// <summary>
        /// 交易付款码，传卡号前 8 后 4 位
        /// </summary>
        [JsonProperty("bankInfo")]
        public string? BankInfo { get; set; }

        /// <summary>
        /// 资金渠道，表示交易使用了哪些资金账户
        /// <para>示例</para>
        /// <para>131001^CSPFWQ|929070^1.45</para>
        /// <para>131001^CSPFWQ|929070^1.45</para>
        /// </summary>
        [JsonProperty("billFunds")]
        public string? BillFunds { get; set; }

        /// <summary>
        /// 交易资金明细信息，表示交易使用资金账户的金额信息
        /// </summary>
        [JsonProperty("billFundsDesc")]
        public string? BillFundsDesc { get; set; }

        /// <summary>
        /// 商家代金券的金额
        /// </summary>
        [JsonProperty("couponAmount")]
        public decimal CouponAmount { get; set; }

        /// <summary>
        /// ⽤户直接支付的⾦额，包含营销抵扣的。
        /// </summary>
        [JsonProperty("buyerPayAmount")]
        public decimal BuyerPayAmount { get; set; }

        /// <summary>
        /// 订单总金额，单位为元，精确到小数点后两位，取值范围[0.10,60000000.00]，产品可以修改值范围
        /// </summary>
        [JsonProperty("totalAmount")]
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// 交易中⽤户⽀付的可开发票⾦额。
        /// </summary>
        [JsonProperty("invoiceAmount")]
        public decimal InvoiceAmount { get; set; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        [JsonProperty("merOrderId")]
        public string? MerOrderId { get; set; }


        /// <summary>
        /// 交易完成时间
        /// </summary>
        [JsonProperty("payTime")]
        public string? PayTime { get; set; }


        /// <summary>
        /// 交易支付流水号
        /// </summary>
        [JsonProperty("seqId")]
        public string? SeqId { get; set; }

        /// <summary>
        /// 清算日期
        /// </summary>
        [JsonProperty("settleDate")]
        public string? SettleDate { get; set; }


        /// <summary>
        /// 交易状态
        /// </summary>
        [JsonProperty("status")]
        public string? Status { get; set; }

        /// <summary>
        /// 外部系统平台订单号
        /// </summary>
        [JsonProperty("targetOrderId")]
        public string? TargetOrderId { get; set; }

        /// <summary>
        /// 目标系统
        /// </summary>
        [JsonProperty("targetSys")]
        public string? TargetSys { get; set; }

        /// <summary>
        /// 支付通知的ID，推荐对ID做幂等性控制, 保证支付通知处理逻辑只执行一次返回示例
        /// </summary>
        [JsonProperty("notifyId")]
        public string? NotifyId { get; set; }


        /// <summary>
        /// 随机key
        /// </summary>
        [JsonProperty("随机key")]
        public string? RandomKey { get; set; }




        /// <summary>
        /// 验签数据，签名，验签无误后才处理业务逻辑
        /// </summary>
        [JsonProperty("sign")]
        public string? Sign { get; set; }



        /// <summary>
        /// 机构号
        /// </summary>
        [JsonProperty("instMid")]
        public string? InstMid { get; set; }



        /// <summary>
        /// 银行卡号
        /// </summary>
        [JsonProperty("bankCardNo")]
        public string? BankCardNo { get; set; }


        /// <summary>
        /// 支付宝/微信付款方 ID
        /// </summary>
        [JsonProperty("buyerId")]
        public string? BuyerId { get; set; }



        /// <summary>
        /// 买家登录账户，支付宝则为登录邮箱或手机号
        /// </summary>
        [JsonProperty("buyerUsername")]
        public string? BuyerUsername { get; set; }


        /// <summary>
        /// 渠道实收⾦额，该⾦额为本笔交易，商户账户能够实际收到的⾦额
        /// </summary>
        [JsonProperty("receiptAmount")]
        public decimal? ReceiptAmount { get; set; }



        /// <summary>
        /// 退款参考号
        /// </summary>
        [JsonProperty("refId")]
        public string? RefId { get; set; }



        /// <summary>
        /// 退款总金额
        /// 单位为元，精确到小数点后两位，取值范围[0.10,60000000.00]，产品可以修改范围
        /// </summary>
        [JsonProperty("refundAmount")]
        public decimal? RefundAmount { get; set; }



        /// <summary>
        /// 退款描述
        /// </summary>
        [JsonProperty("refundDesc")]
        public string? RefundDesc { get; set; }



        /// <summary>
        /// 原退款交易订单号
        /// </summary>
        [JsonProperty("refundOrderId")]
        public string? RefundOrderId { get; set; }


        /// <summary>
        /// 渠道子账户的 ID，支付宝则返回 2088 开头买家的支付宝账户的 16 ⽤户 ID，微信则返回用于 标识⽤户的 openid
        /// </summary>
        [JsonProperty("subBuyerId")]
        public string? SubBuyerId { get; set; }


        /// <summary>
        /// 商家优惠总金额，该金融最终为商户承担的⾦额
        ///<para>响应示例</para>
        /// <para>"couponMerchantContribute" : "0.01"</para>
        /// </summary>
        [JsonProperty("couponMerchantContribute")]
        public decimal? CouponMerchantContribute { get; set; }


        /// <summary>
        /// <para>商家其他优惠总金额，该金融最终为平台承担的⾦额</para>
        /// <para>响应示例</para>
        /// <para>"couponOtherContribute" : "2.01"</para>
        /// </summary>
        [JsonProperty("couponOtherContribute")]
        public decimal? CouponOtherContribute { get; set; }



        /// <summary>
        /// 优惠活动IDS
        /// </summary>
        [JsonProperty("activityIds")]
        public string? ActivityIds { get; set; }


        /// <summary>
        /// 退款平台订单号
        /// </summary>
        [JsonProperty("refundTargetOrderId")]
        public string? RefundTargetOrderId { get; set; }



        /// <summary>
        /// 退款交易完成时间  退款
        /// </summary>
        [JsonProperty("refundPayTime")]
        public string? RefundPayTime { get; set; }


        /// <summary>
        /// 退款清分时间，为yyyyMMdd的⽇期格式  退款
        /// </summary>
        [JsonProperty("refundSettleDate")]
        public string? RefundSettleDate { get; set; }




        /// <summary>
        /// 海外优化实时清算参考号  海外
        /// </summary>
        [JsonProperty("refundExtOrderId")]
        public string? RefundExtOrderId { get; set; }


        /// <summary>
        /// 海外优化商家实时清算参考号  海外
        /// </summary>
        [JsonProperty("goodsTradeNo")]
        public string? GoodsTradeNo { get; set; }



        /// <summary>
        /// 海外优化平台商实时清算参考号  海外
        /// </summary>
        [JsonProperty("extOrderId")]
        public string? ExtOrderId { get; set; }



        /// <summary>
        /// 订单描述  被扫
        /// </summary>
        [JsonProperty("orderDesc")]
        public string? OrderDesc { get; set; }




        /// <summary>
        /// 创建订单时间  公众号 小程序
        /// </summary>
        [JsonProperty("createTime")]
        public string? CreateTime { get; set; }





        /// <summary>
        /// 客户 id  自动识别码/聚合码条码/聚合码收  款/闸机
        /// </summary>
        [JsonProperty("mchntUuid")]
        public string? MchntUuid { get; set; }


        /// <summary>
        /// 连接系统类型   自动识别码/聚合码/闸机
        /// </summary>
        [JsonProperty("connectSys")]
        public string? ConnectSys { get; set; }


        /// <summary>
        /// 银联卡信息，加密字段，由美团侧使用秘 钥解密得到
        /// </summary>
        [JsonProperty("subInst")]
        public string? SubInst { get; set; }


        /// <summary>
        /// 预扣总费用  小程序
        /// </summary>
        [JsonProperty("yxlmAmount")]
        public decimal? YxlmAmount { get; set; }





        /// <summary>
        /// 订单担保交易状态（预授权交易的担保状
        /// 态，仅SUCCESS有此字段）
        /// </summary>
        [JsonProperty("secureStatus")]
        public string? SecureStatus { get; set; }


        /// <summary>
        /// 完成金额
        /// </summary>
        [JsonProperty("completeAmount")]
        public decimal? CompleteAmount { get; set; }


        /// <summary>
        /// 授权码交互请求状态（该字段值为 00则交易成功；01授权码超时，请再做一次操作；其他情况都会以交易失败处理）
        /// </summary>
        [JsonProperty("authIdRespCd")]
        public string? AuthIdRespCd { get; set; }

    }
}
