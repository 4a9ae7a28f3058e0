// Stand-in for the supplier's reserved-area web API: starts it on the address given, with the data of seed.json.
using System.Text.Json;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using ReservedAreaApi.Data;
using ReservedAreaApi.Endpoints;

namespace ReservedAreaApi;

public sealed class ReservedAreaServer : IAsyncDisposable
{
    public static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web);

    private ReservedAreaServer(WebApplication app, Store store)
    {
        App = app;
        Store = store;
        var address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
        BaseAddress = $"{address.TrimEnd('/')}/api/";
    }

    public WebApplication App { get; }

    /// <summary>The data the server works on, kept in memory.</summary>
    public Store Store { get; }

    /// <summary>The address the app's services call, ending in "/api/".</summary>
    public string BaseAddress { get; }

    /// <summary>Starts the server on <paramref name="url"/> ("http://127.0.0.1:0" takes a free port).</summary>
    public static async Task<ReservedAreaServer> StartAsync(string url = "http://127.0.0.1:0")
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.WebHost.UseUrls(url);
        builder.Logging.ClearProviders();

        var store = Store.Load();
        builder.Services.AddSingleton(store);

        var app = builder.Build();
        var api = app.MapGroup("/api");
        api.MapAuth();
        api.MapSupplies();
        api.MapBills();
        api.MapReadings();
        api.MapSupport();
        api.MapShops();
        api.MapProfile();
        api.MapPelrora();

        await app.StartAsync();
        return new ReservedAreaServer(app, store);
    }

    public async ValueTask DisposeAsync()
    {
        await App.StopAsync();
        await App.DisposeAsync();
    }
}
