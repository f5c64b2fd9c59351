// Generated REST client support of the inventory service, after the application API's.
using System;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client
{
    /// <summary>
    /// Hands out tokens through one bounded channel that each token writes itself into when it
    /// becomes available, so GetAsync waits until some token is free.
    /// </summary>
    public class RateLimitProvider<TTokenBase> : TokenProvider<TTokenBase> where TTokenBase : TokenBase
    {
        /// <summary>
        /// Contains a <see cref="System.Threading.Channels.Channel{T}"/>, grouped by their token header rules.
        /// </summary>
        internal System.Collections.Generic.Dictionary<string, System.Threading.Channels.Channel<TTokenBase>> AvailableTokens { get; } = new System.Collections.Generic.Dictionary<string, System.Threading.Channels.Channel<TTokenBase>>();

        /// <summary>
        /// Starts each token's timer with its own Timeout, or with 40 milliseconds when it has
        /// none.
        /// </summary>
        public RateLimitProvider(TokenContainer<TTokenBase> container) : base(container.Tokens)
        {
            // set the timeout (in milliseconds)
            foreach (var token in _tokens)
            {
                ((TokenBase)token).StartTimer(token.Timeout ?? TimeSpan.FromMilliseconds(40));
            }
            // The capacity equals the token count, and with DropWrite a write to a full channel is
            // discarded instead of waiting.
            var options = new BoundedChannelOptions(_tokens.Length)
            {
                FullMode = BoundedChannelFullMode.DropWrite
            };
            // Only the empty header gets a channel, so GetAsync serves only "".
            AvailableTokens.Add(string.Empty, Channel.CreateBounded<TTokenBase>(options));

            foreach (var tokens in AvailableTokens.Values)
            {
                // Each token's TokenBecameAvailable event writes that token into the channel, and
                // the channel stays empty until the first event fires.
                for (var i = 0; i < _tokens.Length; i++)
                {
                    // seed the channel whenever the token becomes available
                    ((TokenBase)_tokens[i]).TokenBecameAvailable += sender => tokens.Writer.TryWrite((TTokenBase)sender);
                }
            }
        }

        /// <inheritdoc/>
        internal override async ValueTask<TTokenBase> GetAsync(string header = "", CancellationToken cancellation = default)
        {
            // Any header other than the empty string has no channel and throws
            // KeyNotFoundException.
            if (!AvailableTokens.TryGetValue(header, out var channel))
            {
                throw new System.Collections.Generic.KeyNotFoundException($"Could not locate a token for header '{header}'.");
            }

            // Waits until a token is written or the cancellation is requested.
            return await channel.Reader.ReadAsync(cancellation).ConfigureAwait(false);
        }
    }
}
