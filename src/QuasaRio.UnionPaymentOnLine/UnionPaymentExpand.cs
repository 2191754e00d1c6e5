/*
 * Registers the options delegate, the HttpClient factory, and the payment, merchant and finance
 * services, each as a single shared instance.
 */
using Microsoft.Extensions.DependencyInjection;
using System.Runtime.Versioning;
using QuasaRio.UnionPaymentOnLine.Finance;
using QuasaRio.UnionPaymentOnLine.Merchant;
using QuasaRio.UnionPaymentOnLine.Payment;

namespace QuasaRio.UnionPaymentOnLine
{
    /// <summary>
    /// IServiceCollection扩展注入
    /// </summary>
    public static class UnionPaymentExpand
    {
        /// <summary>
        /// 注入银联聚合支付服务
        /// </summary>
        /// <param name="services"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public static IServiceCollection AddUnionPaymentOnLine(this IServiceCollection services, Action<UnionOnLineOptions> options)
        {
            services.Configure(options);
            // Provides the IHttpClientFactory that the UnionPaymentOnLine constructor needs, so
            // this must be registered for that service to resolve.
            services.AddHttpClient();   //注册HttpClient工厂
            services.AddSingleton<IUnionPaymentOnLine, Payment.UnionPaymentOnLine>();
            services.AddSingleton<IMerchantToolsOnLine, MerchantToolsOnLine>();
            services.AddSingleton<IUnionFinanceOnLine, UnionFinanceOnLine>();
            return services;
        }
    }
}
