// Part of the VEOS Simulator stand-in (see Program.cs): the simulator's state and its connected
// clients, which receive the state events.
using Grpc.Core;
using torneTec.Veos.Contracts.VeosKernel;

namespace VeosSimulator;

internal sealed class Simulator(string version, int port)
{
    private readonly object sync = new();
    private readonly List<(IServerStreamWriter<ConnectStreamResponse> Writer, SemaphoreSlim Gate)> clients = [];

    public string Version { get; } = version;
    public int Port { get; } = port;
    public SimulationState State { get; private set; } = SimulationState.Unloaded;
    public ExecutableApplication Application { get; private set; }

    public SimulatorInfo Info => new() { HostName = Environment.MachineName, RootDirectoryPath = AppContext.BaseDirectory, Version = Version };

    public (IServerStreamWriter<ConnectStreamResponse>, SemaphoreSlim) Add(IServerStreamWriter<ConnectStreamResponse> writer)
    {
        var client = (writer, new SemaphoreSlim(1));
        lock (sync)
        {
            clients.Add(client);
        }
        return client;
    }

    public void Remove((IServerStreamWriter<ConnectStreamResponse>, SemaphoreSlim) client)
    {
        lock (sync)
        {
            clients.Remove(client);
        }
    }

    public static async Task Send((IServerStreamWriter<ConnectStreamResponse> Writer, SemaphoreSlim Gate) client, ConnectStreamResponse response)
    {
        await client.Gate.WaitAsync();
        try
        {
            await client.Writer.WriteAsync(response);
        }
        finally
        {
            client.Gate.Release();
        }
    }

    public async Task Publish(params ConnectStreamResponse[] events)
    {
        List<(IServerStreamWriter<ConnectStreamResponse>, SemaphoreSlim)> receivers;
        lock (sync)
        {
            receivers = [.. clients];
        }
        foreach (var receiver in receivers)
        {
            foreach (var e in events)
            {
                try
                {
                    await Send(receiver, e);
                }
                catch (Exception)
                {
                    Remove(receiver);
                }
            }
        }
    }

    public void SetApplication(ExecutableApplication application)
    {
        Application = application;
        State = SimulationState.PreLoaded;
    }

    public bool ChangeState(SimulationState from, SimulationState to)
    {
        lock (sync)
        {
            if (State != from)
            {
                return false;
            }
            State = to;
            return true;
        }
    }
}
