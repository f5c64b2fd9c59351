using System;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;

namespace torneTec.Common.Windows.Frame.Utilities
{
    /// <summary>
    /// The received command line of a second instance.
    /// </summary>
    public class NamedPipeMessageReceived : EventArgs
    {
        public NamedPipeMessageReceived(string[] receivedData, int messageId)
        {
            ReceivedData = receivedData;
            MessageId = messageId;
        }

        public string[] ReceivedData { get; }

        public int MessageId { get; }
    }

    /// <summary>
    /// Hands the command line of a second instance of a product to the running instance through a
    /// named pipe that is named after the product (missing from the sources; written from its
    /// callers). Wire format: the message id, the argument count and the arguments, one a line.
    /// </summary>
    internal sealed class NamedPipeHelper : IDisposable
    {
        private const int ConnectTimeoutMilliseconds = 5000;
        private readonly string pipeName;
        private NamedPipeServerStream server;
        private Thread serverThread;
        private volatile bool stopping;

        internal NamedPipeHelper(string productName)
        {
            pipeName = "torneTec." + (productName ?? string.Empty).Replace(' ', '_');
        }

        internal event EventHandler<NamedPipeMessageReceived> TriggerReceivedMessage;

        /// <summary>Starts listening for forwarded command lines on a background thread.</summary>
        internal void StartServer()
        {
            stopping = false;
            serverThread = new Thread(Listen) { IsBackground = true, Name = pipeName };
            serverThread.Start();
        }

        /// <summary>Sends the arguments to the running instance; false when none listens.</summary>
        internal bool TransmitDataToRunningExecutable(string[] args, int messageId)
        {
            try
            {
                using (var client = new NamedPipeClientStream(".", pipeName, PipeDirection.Out))
                {
                    client.Connect(ConnectTimeoutMilliseconds);
                    using (var writer = new StreamWriter(client, Encoding.UTF8))
                    {
                        writer.WriteLine(messageId);
                        writer.WriteLine(args?.Length ?? 0);
                        foreach (string arg in args ?? new string[0])
                        {
                            writer.WriteLine(arg);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex) when (ex is TimeoutException || ex is IOException)
            {
                return false;
            }
        }

        /// <summary>Stops listening.</summary>
        internal void Disconnect()
        {
            stopping = true;
            try
            {
                // A connection of our own wakes the waiting server so that its thread ends.
                using (var client = new NamedPipeClientStream(".", pipeName, PipeDirection.Out))
                {
                    client.Connect(100);
                }
            }
            catch (Exception ex) when (ex is TimeoutException || ex is IOException)
            {
            }
        }

        public void Dispose()
        {
            Disconnect();
            server?.Dispose();
        }

        private void Listen()
        {
            while (!stopping)
            {
                try
                {
                    using (server = new NamedPipeServerStream(pipeName, PipeDirection.In, 1))
                    {
                        server.WaitForConnection();
                        if (stopping)
                        {
                            return;
                        }
                        using (var reader = new StreamReader(server, Encoding.UTF8))
                        {
                            int.TryParse(reader.ReadLine(), out int messageId);
                            int.TryParse(reader.ReadLine(), out int count);
                            var args = new string[Math.Max(0, count)];
                            for (int i = 0; i < args.Length; i++)
                            {
                                args[i] = reader.ReadLine() ?? string.Empty;
                            }
                            TriggerReceivedMessage?.Invoke(this, new NamedPipeMessageReceived(args, messageId));
                        }
                    }
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
            }
        }
    }
}
