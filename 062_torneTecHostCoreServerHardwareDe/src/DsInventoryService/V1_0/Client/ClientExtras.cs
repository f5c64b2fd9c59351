// Client support of the generated REST client (OpenAPI generator, generichost library) for torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client:
// tokens and their provider and the cookie container (the date converters are in src/ClientSupport.cs).
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client
{
    /// <summary>
    /// A token that limits how often requests go out; it becomes available again after its timeout.
    /// </summary>
    public abstract class TokenBase
    {
        private System.Threading.Timer timer;

        internal TimeSpan? Timeout { get; set; }

        internal delegate void TokenBecameAvailableEventHandler(object sender);

        internal event TokenBecameAvailableEventHandler TokenBecameAvailable;

        internal void StartTimer(TimeSpan timeout)
        {
            Timeout = timeout;
            timer = new System.Threading.Timer(_ => TokenBecameAvailable?.Invoke(this), null, timeout, timeout);
        }
    }

    /// <summary>
    /// Hands out the tokens of one kind.
    /// </summary>
    public abstract class TokenProvider<TTokenBase> where TTokenBase : TokenBase
    {
        protected TTokenBase[] _tokens;

        protected TokenProvider(System.Collections.Generic.IEnumerable<TTokenBase> tokens)
        {
            _tokens = tokens.ToArray();
        }

        internal abstract ValueTask<TTokenBase> GetAsync(string header = "", CancellationToken cancellation = default);
    }

    /// <summary>
    /// Holds the cookies shared by the API clients.
    /// </summary>
    public sealed class CookieContainer
    {
        public System.Net.CookieContainer Value { get; } = new System.Net.CookieContainer();
    }
}
