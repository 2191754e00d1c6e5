/*
 * Starts the ChinaUmsStandIn web app on a port the OS chooses, once per test collection, and
 * exposes its base address.
 */
using Microsoft.AspNetCore.Builder;
using ChinaUmsStandIn;

namespace QuasaRio.UnionPaymentOnLine.Tests;

/// <summary>
/// 在本机空闲端口上启动银联商务服务端替身（stubs/ChinaUmsStandIn）
/// </summary>
public sealed class StandInFixture : IAsyncLifetime
{
    public WebApplication App { get; } = StandIn.Build(new[] { "--urls", "http://127.0.0.1:0" });

    /// <summary>
    /// Valid only after InitializeAsync, when Urls holds the bound port; the trailing slash lets
    /// relative paths resolve beneath it.
    /// </summary>
    public Uri Url => new(App.Urls.First() + "/");

    public Task InitializeAsync() => App.StartAsync();

    public async Task DisposeAsync() => await App.DisposeAsync();
}

[CollectionDefinition("stand-in")]
public class StandInCollection : ICollectionFixture<StandInFixture> { }
