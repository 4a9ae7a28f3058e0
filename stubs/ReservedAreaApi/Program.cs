// Stand-in for the supplier's reserved-area web API (ASP.NET Core minimal API on 127.0.0.1).
// Usage: dotnet run --project stubs/ReservedAreaApi -- [http://127.0.0.1:5080]
using ReservedAreaApi;

var url = args.FirstOrDefault() ?? "http://127.0.0.1:5080";
await using var server = await ReservedAreaServer.StartAsync(url);
Console.WriteLine($"Reserved-area API stand-in listening on {server.BaseAddress}");
await server.App.WaitForShutdownAsync();
