// Stand-in for the VEOS Simulator (kernel service) and the VEOS Simulation Service (connection
// service), which part 088 drives over gRPC. A plain server on 127.0.0.1: it reports one simulator
// of the version given as first argument (default 1.0), takes an OSA file by pre-load, loads and
// starts it, and sends the state events to every connected client. It simulates nothing.
// Ports: the simulation service's 7215 and the simulator's port (VEOS_SIMULATOR_PORT, else 7216).
// At start it leaves the configuration of its version as an installation does (088's writer,
// <CommonApplicationData>/tornetec/veos/<version>/config.json): version, executable, root folder.
using Microsoft.AspNetCore.Server.Kestrel.Core;
using torneTec.Veos.Simulator.SharedDataDefinitions;
using VeosSimulator;

var version = args.Length > 0 ? args[0] : "1.0";
var simulatorPort = int.TryParse(Environment.GetEnvironmentVariable("VEOS_SIMULATOR_PORT"), out var port) ? port : 7216;
const int servicePort = 7215;

var executable = Path.Combine(AppContext.BaseDirectory, OperatingSystem.IsWindows() ? "VeosSimulator.exe" : "VeosSimulator");
Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "tornetec"));
var installed = Version.Parse(version);
if (!SharedVeosEnvironment.WriteConfig(installed, new GenericVeosSimulatorSettings { Version = installed, ExecutablePath = executable, RootDirectoryPath = AppContext.BaseDirectory, SimulatorPort = simulatorPort }))
{
    Console.Error.WriteLine($"The configuration of VEOS Simulator {version} could not be written.");
}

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
