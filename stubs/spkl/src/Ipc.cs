// Stand-in for spkl.CLI.IPC (not served by any registry): a console host channel on this machine.
// The host listens on 127.0.0.1 (a free port written to a negotiation file); a client sends its
// working directory and arguments and receives the host's output, error text and exit code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using spkl.CLI.IPC.Startup;

namespace spkl.CLI.IPC
{
    public class ConnectionException : Exception
    {
        public ConnectionException(string message, Exception inner = null) : base(message, inner)
        {
        }
    }

    /// <summary>The channel a host listens on.</summary>
    public interface ITransport
    {
        TcpListener Listener { get; }
        int Port { get; }
    }

    internal class TcpTransport : ITransport
    {
        public TcpTransport()
        {
            Listener = new TcpListener(IPAddress.Loopback, 0);
            Listener.Start();
            Port = ((IPEndPoint)Listener.LocalEndpoint).Port;
        }

        public TcpListener Listener { get; }

        public int Port { get; }
    }

    public class ClientProperties
    {
        public string CurrentDirectory { get; internal set; }

        public string[] Arguments { get; internal set; }
    }

    public interface IClientConnection
    {
        ClientProperties Properties { get; }
        TextWriter Out { get; }
        TextWriter Error { get; }
        void Exit(int exitCode);
    }

    public enum ErrorPoint
    {
        Accept,
        Connection
    }

    public interface IListenerError
    {
        ErrorPoint ErrorPoint { get; }
        bool IsHostInterrupted { get; }
        Exception Exception { get; }
    }

    public interface IClientConnectionHandler
    {
        TaskFactory TaskFactory { get; }
        void HandleCall(IClientConnection connection);
        void HandleListenerError(IListenerError error);
    }

    public interface IHost
    {
        int ConnectedClients { get; }
        DateTime? LastClientDisconnectTime { get; }
        void WaitUntilUnusedFor(TimeSpan time);
        void Shutdown();
        void WaitUntilAllClientsDisconnected();
    }

    internal static class Frames
    {
        public const byte Out = 1, Error = 2, Exit = 3;
    }

    internal class FrameWriter : TextWriter
    {
        private readonly ClientConnection connection;
        private readonly byte kind;

        public FrameWriter(ClientConnection connection, byte kind)
        {
            this.connection = connection;
            this.kind = kind;
        }

        public override Encoding Encoding => Encoding.UTF8;

        public override void Write(char value) => Write(value.ToString());

        public override void Write(string value)
        {
            if (!string.IsNullOrEmpty(value))
                connection.Send(kind, value);
        }
    }

    internal class ClientConnection : IClientConnection
    {
        private readonly BinaryWriter writer;
        private bool exited;

        public ClientConnection(Stream stream, ClientProperties properties)
        {
            writer = new BinaryWriter(stream, Encoding.UTF8);
            Properties = properties;
            Out = new FrameWriter(this, Frames.Out);
            Error = new FrameWriter(this, Frames.Error);
        }

        public ClientProperties Properties { get; }

        public TextWriter Out { get; }

        public TextWriter Error { get; }

        public bool HasExited => exited;

        internal void Send(byte kind, string text)
        {
            lock (writer)
            {
                if (exited)
                    return;
                try
                {
                    writer.Write(kind);
                    writer.Write(text);
                    writer.Flush();
                }
                catch (IOException e)
                {
                    throw new ConnectionException("The client connection was lost.", e);
                }
            }
        }

        public void Exit(int exitCode)
        {
            lock (writer)
            {
                if (exited)
                    return;
                try
                {
                    writer.Write(Frames.Exit);
                    writer.Write(exitCode);
                    writer.Flush();
                }
                catch (IOException e)
                {
                    throw new ConnectionException("The client connection was lost.", e);
                }
                finally
                {
                    exited = true;
                }
            }
        }
    }

    internal class ListenerError : IListenerError
    {
        public ErrorPoint ErrorPoint { get; set; }
        public bool IsHostInterrupted { get; set; }
        public Exception Exception { get; set; }
    }

    public class Host : IHost
    {
        private readonly ITransport transport;
        private readonly IClientConnectionHandler handler;
        private readonly object sync = new object();
        private readonly DateTime startTime = DateTime.UtcNow;
        private int connectedClients;
        private volatile bool shutdown;

        private Host(ITransport transport, IClientConnectionHandler handler)
        {
            this.transport = transport;
            this.handler = handler;
        }

        public static IHost Start(ITransport transport, IClientConnectionHandler handler)
        {
            var host = new Host(transport, handler);
            new Thread(host.AcceptLoop) { Name = "spkl.Host.Accept", IsBackground = true }.Start();
            return host;
        }

        public int ConnectedClients
        {
            get { lock (sync) return connectedClients; }
        }

        public DateTime? LastClientDisconnectTime { get; private set; }

        private void AcceptLoop()
        {
            while (!shutdown)
            {
                TcpClient client;
                try
                {
                    client = transport.Listener.AcceptTcpClient();
                }
                catch (Exception e)
                {
                    if (!shutdown)
                        handler.HandleListenerError(new ListenerError { ErrorPoint = ErrorPoint.Accept, IsHostInterrupted = true, Exception = e });
                    return;
                }
                lock (sync) connectedClients++;
                handler.TaskFactory.StartNew(() => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    var stream = client.GetStream();
                    var reader = new BinaryReader(stream, Encoding.UTF8);
                    var properties = new ClientProperties { CurrentDirectory = reader.ReadString() };
                    var args = new string[reader.ReadInt32()];
                    for (int i = 0; i < args.Length; i++)
                        args[i] = reader.ReadString();
                    properties.Arguments = args;
                    var connection = new ClientConnection(stream, properties);
                    handler.HandleCall(connection);
                    // A call that returns without an exit code ends with 0.
                    connection.Exit(0);
                }
            }
            catch (EndOfStreamException)
            {
                // A probe (a connection closed before sending a request) is no error.
            }
            catch (Exception e)
            {
                handler.HandleListenerError(new ListenerError { ErrorPoint = ErrorPoint.Connection, IsHostInterrupted = false, Exception = e });
            }
            finally
            {
                lock (sync)
                {
                    connectedClients--;
                    LastClientDisconnectTime = DateTime.UtcNow;
                    Monitor.PulseAll(sync);
                }
            }
        }

        public void WaitUntilUnusedFor(TimeSpan time)
        {
            lock (sync)
            {
                while (!shutdown)
                {
                    DateTime since = LastClientDisconnectTime ?? startTime;
                    TimeSpan left = time - (DateTime.UtcNow - since);
                    if (connectedClients == 0 && left <= TimeSpan.Zero)
                        return;
                    Monitor.Wait(sync, left > TimeSpan.Zero ? left : time);
                }
            }
        }

        public void Shutdown()
        {
            shutdown = true;
            transport.Listener.Stop();
            lock (sync) Monitor.PulseAll(sync);
        }

        public void WaitUntilAllClientsDisconnected()
        {
            lock (sync)
            {
                while (connectedClients > 0)
                    Monitor.Wait(sync);
            }
        }
    }

    /// <summary>
    /// Client side: hands this process's arguments to the running host (starting one through the
    /// startup behaviour when none runs), copies its output and returns its exit code.
    /// </summary>
    public static class Client
    {
        public static int Attach(IStartupBehavior startupBehavior, string[] arguments, TextWriter output, TextWriter error)
        {
            TcpClient client = AutoTransportSingletonApp.TryConnect(startupBehavior);
            if (client == null)
            {
                startupBehavior.StartInstance();
                DateTime end = DateTime.UtcNow + startupBehavior.TimeoutThreshold;
                while (client == null && DateTime.UtcNow < end)
                {
                    Thread.Sleep(startupBehavior.PollingPeriod);
                    client = AutoTransportSingletonApp.TryConnect(startupBehavior);
                }
                if (client == null)
                    throw new ConnectionException("No console host instance could be reached.");
            }

            using (client)
            {
                var stream = client.GetStream();
                var writer = new BinaryWriter(stream, Encoding.UTF8);
                writer.Write(Environment.CurrentDirectory);
                writer.Write(arguments.Length);
                foreach (string argument in arguments)
                    writer.Write(argument);
                writer.Flush();

                var reader = new BinaryReader(stream, Encoding.UTF8);
                try
                {
                    while (true)
                    {
                        byte kind = reader.ReadByte();
                        if (kind == Frames.Exit)
                            return reader.ReadInt32();
                        (kind == Frames.Out ? output : error).Write(reader.ReadString());
                    }
                }
                catch (IOException e)
                {
                    throw new ConnectionException("The console host closed the connection.", e);
                }
            }
        }
    }
}

namespace spkl.CLI.IPC.Startup
{
    public class SingletonAppException : Exception
    {
        public SingletonAppException(string message) : base(message)
        {
        }
    }

    /// <summary>How a host instance is started and where the processes negotiate.</summary>
    public interface IStartupBehavior
    {
        TimeSpan PollingPeriod { get; }
        TimeSpan TimeoutThreshold { get; }
        void StartInstance();
        string NegotiationFileBasePath { get; }
    }

    public interface IAutoTransportSingletonApp
    {
        ITransport Transport { get; }
        void ReportInstanceRunning();
        void ShutdownInstance();
    }

    /// <summary>The single host instance: picks a free local port and announces it in the negotiation file.</summary>
    public class AutoTransportSingletonApp : IAutoTransportSingletonApp
    {
        private readonly IStartupBehavior startupBehavior;

        public AutoTransportSingletonApp(IStartupBehavior startupBehavior)
        {
            this.startupBehavior = startupBehavior;
            TcpClient running = TryConnect(startupBehavior);
            if (running != null)
            {
                running.Close();
                throw new SingletonAppException("A console host instance is already running.");
            }
            Transport = new TcpTransport();
        }

        public ITransport Transport { get; }

        private static string PortFile(IStartupBehavior behavior) => behavior.NegotiationFileBasePath + ".port";

        public void ReportInstanceRunning()
        {
            File.WriteAllText(PortFile(startupBehavior), Transport.Port.ToString());
        }

        public void ShutdownInstance()
        {
            File.Delete(PortFile(startupBehavior));
        }

        internal static TcpClient TryConnect(IStartupBehavior behavior)
        {
            string file = PortFile(behavior);
            if (!File.Exists(file) || !int.TryParse(File.ReadAllText(file).Trim(), out int port))
                return null;
            var client = new TcpClient();
            try
            {
                client.Connect(IPAddress.Loopback, port);
                return client;
            }
            catch (SocketException)
            {
                client.Close();
                return null;
            }
        }
    }
}
