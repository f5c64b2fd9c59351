using System;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using torneTec.InstallationManager.Utils;
using Xunit;

namespace Tests.InstallationManagerUtils
{
    /// <summary>
    /// The proxy rules of the HTTP client factory (046), which the licensing assembly's torneTec
    /// hardware access uses: NO_PROXY hosts go direct, other requests go through HTTP_PROXY.
    /// A local HTTP server on 127.0.0.1 answers; the proxy is a closed port on 127.0.0.1.
    /// </summary>
    [Collection("torneTec.SessionManager data folder")]
    public class HttpClientFactoryTests
    {
        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private static string Get(string url, string httpProxy, string noProxy)
        {
            string[] names = { "HTTP_PROXY", "http_proxy", "HTTPS_PROXY", "https_proxy", "NO_PROXY", "no_proxy" };
            var saved = new string[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                saved[i] = Environment.GetEnvironmentVariable(names[i]);
                Environment.SetEnvironmentVariable(names[i], null);
            }
            try
            {
                Environment.SetEnvironmentVariable("HTTP_PROXY", httpProxy);
                Environment.SetEnvironmentVariable("NO_PROXY", noProxy);
                HttpClient client = HttpClientFactory.GetHttpClient(url, 5000);
                return client.GetStringAsync(url).Result;
            }
            finally
            {
                for (int i = 0; i < names.Length; i++)
                {
                    Environment.SetEnvironmentVariable(names[i], saved[i]);
                }
            }
        }

        [Fact]
        public void NoProxyHostsGoDirectAndOthersThroughTheProxy()
        {
            string url = $"http://127.0.0.1:{FreePort()}/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        HttpListenerContext context = listener.GetContext();
                        byte[] body = Encoding.UTF8.GetBytes("direct");
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                    catch (HttpListenerException)
                    {
                        return;
                    }
                }
            }) { IsBackground = true }.Start();
            try
            {
                string deadProxy = $"http://127.0.0.1:{FreePort()}";

                Assert.Equal("direct", Get(url, deadProxy, "localhost, 127.0.0.1"));
                Assert.Equal("direct", Get(url, null, null));
                Assert.ThrowsAny<Exception>(() => Get(url, deadProxy, "example.invalid"));
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
