// Stand-in for the VEOS Simulator (kernel service) and the VEOS Simulation Service (connection
// service), which part 088 drives over gRPC. A plain server on 127.0.0.1: it reports one simulator
// of the version given as first argument (default 1.0), takes an OSA file by pre-load, loads and
// starts it, and sends the state events to every connected client. It simulates nothing.
// Ports: the simulation service's 7215 and the simulator's port (VEOS_SIMULATOR_PORT, else 7216).
using Microsoft.AspNetCore.Server.Kestrel.Core;
using VeosSimulator;

var version = args.Length > 0 ? args[0] : "1.0";
var simulatorPort = int.TryParse(Environment.GetEnvironmentVariable("VEOS_SIMULATOR_PORT"), out var port) ? port : 7216;
const int servicePort = 7215;

var builder = WebApplication.CreateBuilder();
builder.Services.AddGrpc();
builder.Services.AddSingleton(new Simulator(version, simulatorPort));
builder.WebHost.ConfigureKestrel(options =>
{
    options.Listen(System.Net.IPAddress.Loopback, servicePort, o => o.Protocols = HttpProtocols.Http2);
    options.Listen(System.Net.IPAddress.Loopback, simulatorPort, o => o.Protocols = HttpProtocols.Http2);
});
var app = builder.Build();
app.MapGrpcService<KernelService>();
app.MapGrpcService<ConnectionService>();
app.Run();
