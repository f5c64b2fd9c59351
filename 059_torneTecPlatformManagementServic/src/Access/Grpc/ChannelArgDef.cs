using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Newtonsoft.Json;

namespace torneTec.PlatformManagement.Service.Access.Grpc
{
    /// <summary>
    /// gRPC channel argument names exposed as static properties; the property name is the C-style
    /// constant and the value is the wire key.
    /// </summary>
    public static class ChannelArgDef
    {
        public static IDictionary<string, string> GetChannelArgs()
        {
            Dictionary<string, string> retVal = new Dictionary<string, string>();
            // All public static properties are read by reflection, so every property added to this
            // class becomes a recognized option key.
            var propInfos = typeof(ChannelArgDef).GetTypeInfo().GetProperties();
            foreach (var propInfo in propInfos)
            {
                // Two properties can share a value. GRPC_ARG_MAX_MESSAGE_LENGTH and
                // GRPC_ARG_MAX_RECEIVE_MESSAGE_LENGTH both map to
                // "grpc.max_receive_message_length", so the values are not unique.
                retVal[propInfo.Name] = propInfo.GetValue(propInfo).ToString();
            }
            return retVal;
        }

        /// <summary>
        /// Returns only integer options whose JSON property name equals a known channel argument
        /// value. A missing file or a non-.json extension gives an empty result.
        /// </summary>
        public static IDictionary<string, int> GetChannelOptions(string optionsFilePath)
        {
            Dictionary<string, int> retVal = new Dictionary<string, int>();

            // The extension check ignores case, so "x.JSON" is accepted.
            if (File.Exists(optionsFilePath) && Path.GetExtension(optionsFilePath).Trim('.').ToLower() == "json")
            {
                var channelArgs = GetChannelArgs();

                using (StreamReader sr = new StreamReader(optionsFilePath))
                {
                    JsonTextReader reader = new JsonTextReader(sr);
                    // Every property at any depth is checked; nesting is not considered.
                    while (reader.Read())
                    {
                        if (reader.Value != null)
                        {
                            if (reader.TokenType == JsonToken.PropertyName)
                            {
                                string val = reader.Value as string;
                                // The match is case-sensitive against the wire keys, for example
                                // "grpc.keepalive_time_ms".
                                if (channelArgs.Values.Contains(val))
                                {
                                    try
                                    {
                                        // A null, non-integer or out-of-range value stops the
                                        // whole read. Options found earlier are kept and later
                                        // ones are ignored.
                                        int? iopt = reader.ReadAsInt32();
                                        if (iopt.HasValue)
                                            retVal[val] = iopt.Value;
                                        else
                                            break;
                                    }
                                    catch (JsonReaderException)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    reader.Close();
                }
            }

            return retVal;
        }

        /// <summary>
        /// If non-zero, Census is enabled for the client or server channel.
        /// </summary>
        public static string GRPC_ARG_ENABLE_CENSUS => "grpc.census";

        /// <summary>
        /// If non-zero, load reporting is enabled for the client or server channel.
        /// </summary>
        public static string GRPC_ARG_ENABLE_LOAD_REPORTING => "grpc.loadreporting";

        /// <summary>
        /// If non-zero, Stats, Channelz, Census, LB, Address Resolution, AsyncCQ poller and the Client Channel are disabled for the client or server channel.
        /// </summary>
        public static string GRPC_ARG_MINIMAL_STACK => "grpc.minimal_stack";

        /// <summary>
        /// Maximum number of concurrent incoming streams to allow on an HTTP2 connection.
        /// </summary>
        public static string GRPC_ARG_MAX_CONCURRENT_STREAMS => "grpc.max_concurrent_streams";

        /// <summary>
        /// Maximum message length in bytes that the channel can receive. -1 means unlimited.
        /// </summary>
        public static string GRPC_ARG_MAX_RECEIVE_MESSAGE_LENGTH => "grpc.max_receive_message_length";

        /// <summary>
        /// DEPRECATED: Use GRPC_ARG_MAX_RECEIVE_MESSAGE_LENGTH instead.
        /// </summary>
        public static string GRPC_ARG_MAX_MESSAGE_LENGTH => "grpc.max_receive_message_length";

        /// <summary>
        /// Maximum message length in bytes that the channel can send. -1 means unlimited.
        /// </summary>
        public static string GRPC_ARG_MAX_SEND_MESSAGE_LENGTH => "grpc.max_send_message_length";

        /// <summary>
        /// If non-zero, drain connections after this idle duration.This is different from GRPC_ARG_CLIENT_IDLE_TIMEOUT_MS, which causes the client to drop a channel if it is idle for that duration.
        /// </summary>
        public static string GRPC_ARG_MAX_CONNECTION_IDLE_MS => "grpc.max_connection_idle_ms";

        /// <summary>
        /// Maximum time that a channel may exist in any state.Once the channel has been in existence for the specified duration, it will be closed and potentially recreated.A random jitter of +-10 % will be added to this duration.This is a soft limit.The actual disconnect time may vary, depending on the implementation.
        /// </summary>
        public static string GRPC_ARG_MAX_CONNECTION_AGE_MS => "grpc.max_connection_age_ms";

        /// <summary>
        /// Grace period after the channel reaches its max age.If this option is set to a non-zero duration, a GOAWAY will be sent, and the channel will be closed after the grace period.
        /// </summary>
        public static string GRPC_ARG_MAX_CONNECTION_AGE_GRACE_MS => "grpc.max_connection_age_grace_ms";

        /// <summary>
        /// Idle timeout in ms of the client channel.
        /// </summary>
        public static string GRPC_ARG_CLIENT_IDLE_TIMEOUT_MS => "grpc.client_idle_timeout_ms";

        /// <summary>
        /// If non-zero, the client channel will compress at the message level when supported.
        /// </summary>
        public static string GRPC_ARG_ENABLE_PER_MESSAGE_COMPRESSION => "grpc.per_message_compression";

        /// <summary>
        /// If non-zero, the client channel will decompress at the message level when supported.
        /// </summary>
        public static string GRPC_ARG_ENABLE_PER_MESSAGE_DECOMPRESSION => "grpc.per_message_decompression";

        /// <summary>
        /// If non-zero, subchannels check call deadlines and fail calls that have exceeded their deadline.
        /// </summary>
        public static string GRPC_ARG_ENABLE_DEADLINE_CHECKS => "grpc.enable_deadline_checking";

        /// <summary>
        /// The initial sequence number for http2 transports.It will override the default.
        /// </summary>
        public static string GRPC_ARG_HTTP2_INITIAL_SEQUENCE_NUMBER => "grpc.http2.initial_sequence_number";

        /// <summary>
        /// How far in advance of a stream's flow control window do we start sending FLOW_CONTROL.
        /// </summary>
        public static string GRPC_ARG_HTTP2_STREAM_LOOKAHEAD_BYTES => "grpc.http2.lookahead_bytes";

        /// <summary>
        ///  Indicates the receiving (decoder) endpoint's maximum table size that can be used for HPACK compression.Please read HTTP2 spec for more details regarding HPACK.
        /// </summary>
        public static string GRPC_ARG_HTTP2_HPACK_TABLE_SIZE_DECODER => "grpc.http2.hpack_table_size.decoder";

        /// <summary>
        /// Indicates the sending(encoder) endpoint's estimated maximum table size that can be used for HPACK compression.
        /// </summary>
        public static string GRPC_ARG_HTTP2_HPACK_TABLE_SIZE_ENCODER => "grpc.http2.hpack_table_size.encoder";

        /// <summary>
        /// Indicates the size of the largest frame payload that the sender is willing to receive, in octets.
        /// </summary>
        public static string GRPC_ARG_HTTP2_MAX_FRAME_SIZE => "grpc.http2.max_frame_size";

        /// <summary>
        /// If non-zero, BDP (Bandwidth-Delay Product) probing will be enabled.Disabling this will also disable dynamic flow control, and each call will be limited to 64KiB in outstanding, unread bytes.
        /// </summary>
        public static string GRPC_ARG_HTTP2_BDP_PROBE => "grpc.http2.bdp_probe";

        /// <summary>
        /// How much time in ms gRPC server will wait before sending keepalive pings.This is the minimum amount of time expected between receiving successive pings.If client pings faster than this, server will close the connection.The default value is 10000 ms (10 seconds).
        /// </summary>
        public static string GRPC_ARG_HTTP2_MIN_RECV_PING_INTERVAL_WITHOUT_DATA_MS => "grpc.http2.min_ping_interval_without_data_ms";

        /// <summary>
        /// If set, override the URI scheme for selecting http vs https. This is an internal implementation detail for propagating the security connector choice into a channel core layer. This argument is not part of the public API and it may change or be removed at any time without notice - do not rely on this argument.
        /// </summary>
        public static string GRPC_ARG_HTTP2_SCHEME => "grpc.http2_scheme";

        /// <summary>
        ///  How many pings can the client send before needing to send a data/header frame?(0 indicates that an infinite number of pings can be sent without sending a data frame or header frame).
        /// </summary>
        public static string GRPC_ARG_HTTP2_MAX_PINGS_WITHOUT_DATA => "grpc.http2.max_pings_without_data";

        /// <summary>
        /// How many misbehaving pings the server can bear before sending goaway and closing the transport?(0 indicates that the server can bear an infinite number of misbehaving pings).
        /// </summary>
        public static string GRPC_ARG_HTTP2_MAX_PING_STRIKES => "grpc.http2.max_ping_strikes";

        /// <summary>
        /// Size of the HTTP2 write buffer.
        /// </summary>
        public static string GRPC_ARG_HTTP2_WRITE_BUFFER_SIZE => "grpc.http2.write_buffer_size";

        /// <summary>
        /// true binary support.
        /// </summary>
        public static string GRPC_ARG_HTTP2_ENABLE_TRUE_BINARY => "grpc.http2.true_binary";

        /// <summary>
        /// Enable preferred frame size advertisement.
        /// </summary>
        public static string GRPC_ARG_EXPERIMENTAL_HTTP2_PREFERRED_CRYPTO_FRAME_SIZE => "grpc.experimental.http2.enable_preferred_frame_size";

        /// <summary>
        /// How much time in ms to wait after activity before sending a keepalive ping. 
        /// </summary>
        public static string GRPC_ARG_KEEPALIVE_TIME_MS => "grpc.keepalive_time_ms";

        /// <summary>
        /// How much time in ms to wait for a keepalive ping to be acknowledged before closing the transport.
        /// </summary>
        public static string GRPC_ARG_KEEPALIVE_TIMEOUT_MS => "grpc.keepalive_timeout_ms";

        /// <summary>
        /// If set to 1 (true), allow keepalive pings to be sent when there are no outstanding RPCs on the transport. Defaults to 0.
        /// </summary>
        public static string GRPC_ARG_KEEPALIVE_PERMIT_WITHOUT_CALLS => "grpc.keepalive_permit_without_calls";

        /// <summary>
        /// Overrides the default authority of the channel.
        /// </summary>
        public static string GRPC_ARG_DEFAULT_AUTHORITY => "grpc.default_authority";

        /// <summary>
        /// Customizes the user-agent header value advertised in the call request of client requests.
        /// </summary>
        public static string GRPC_ARG_PRIMARY_USER_AGENT_STRING => "grpc.primary_user_agent";

        /// <summary>
        /// Customizes the secondary user_agent for a channel client. 
        /// </summary>
        public static string GRPC_ARG_SECONDARY_USER_AGENT_STRING => "grpc.secondary_user_agent";

        /// <summary>
        /// The lowest time limit between successive attempts of creating a new subchannel. This is sometimes called the INITIAL_BACKOFF time in generic gRPC. This will apply to subchannels on the connecting state that have not established a connection already.
        /// </summary>
        public static string GRPC_ARG_MIN_RECONNECT_BACKOFF_MS => "grpc.min_reconnect_backoff_ms";

        /// <summary>
        /// The highest time limit between successive attempts of creating a new subchannel. This will apply to subchannels on the connecting state that have not established a connection already.
        /// </summary>
        public static string GRPC_ARG_MAX_RECONNECT_BACKOFF_MS => "grpc.max_reconnect_backoff_ms";

        /// <summary>
        /// The time between the first and the second connection attempt, in ms.
        /// </summary>
        public static string GRPC_ARG_INITIAL_RECONNECT_BACKOFF_MS => "grpc.initial_reconnect_backoff_ms";

        /// <summary>
        /// Minimum time between DNS resolutions. The DNS resolver will never resolve more frequently than this rate but may resolve after longer delays.By default, the DNS resolver resolves the name every GRPC_CLIENT_CHANNEL_BACKUP_POLL_INTERVAL_MS and if the connection fails(according to GRPC_ARG_MIN_RECONNECT_BACKOFF_MS and GRPC_ARG_MAX_RECONNECT_BACKOFF_MS).This argument means that the DNS resolver could continue to resolve the backend more frequently than the minimum required time between resolutions.Set this parameter to a large value if frequent resolutions are an issue.
        /// </summary>
        public static string GRPC_ARG_DNS_MIN_TIME_BETWEEN_RESOLUTIONS_MS => "grpc.dns_min_time_between_resolutions_ms";

        /// <summary>
        /// Timeout in ms for the server handshake.
        /// </summary>
        public static string GRPC_ARG_SERVER_HANDSHAKE_TIMEOUT_MS => "grpc.server_handshake_timeout_ms";

        /// <summary>
        /// DEPRECATED: This argument is no longer supported.Overrides the target name used for SSL host name checking using a C-style (null terminated) string.
        /// </summary>
        public static string GRPC_SSL_TARGET_NAME_OVERRIDE_ARG => "grpc.ssl_target_name_override";

        /// <summary>
        /// If non-zero, Enables support for SSL session resumption using the SSL_CTX (which is per-subchannel).
        /// </summary>
        public static string GRPC_SSL_SESSION_CACHE_ARG => "grpc.ssl_session_cache";

        /// <summary>
        /// TSI frame size parameter.Larger size implies higher bandwidth to process the data, which in turn increases the system's memory usage, and vice versa. The max_frame_size must not be greater than the tsi_max_frame_size specified by the hand shaker result.
        /// </summary>
        public static string GRPC_ARG_TSI_MAX_FRAME_SIZE => "grpc.tsi.max_frame_size";

        /// <summary>
        /// Maximum size of metadata accepted by the server in bytes. The metadata size is the sum, for all metadata entries, of the key, value, and 32 bytes of per-entry overhead.An RPC is rejected if the incoming metadata size exceeds this amount.
        /// </summary>
        public static string GRPC_ARG_MAX_METADATA_SIZE => "grpc.max_metadata_size";

        /// <summary>
        /// Allow binding reuse for a server socket. Defaults to 1 (yes). Has no effect for client sockets.
        /// </summary>
        public static string GRPC_ARG_ALLOW_REUSEPORT => "grpc.so_reuseport";

        /// <summary>
        /// Pointer to a grpc_resource_quota instance as input for configuring this channel. Use this to align channels within (or across) applications to achieve cross - channel memory sharing and cross - channel memory limiting.
        /// </summary>
        public static string GRPC_ARG_RESOURCE_QUOTA => "grpc.resource_quota";

        /// <summary>
        /// Request the library to replace wildcard listen addresses from the grpc_server_add_listen_port API with explicit ones.
        /// </summary>
        public static string GRPC_ARG_EXPAND_WILDCARD_ADDRS => "grpc.expand_wildcard_addrs";

        /// <summary>
        /// Service config (JSON string).
        /// </summary>
        public static string GRPC_ARG_SERVICE_CONFIG => "grpc.service_config";

        /// <summary>
        /// Disable resolution of the service config.
        /// </summary>
        public static string GRPC_ARG_SERVICE_CONFIG_DISABLE_RESOLUTION => "grpc.service_config_disable_resolution";

        /// <summary>
        /// LB policy name to be used for a channel.
        /// </summary>
        public static string GRPC_ARG_LB_POLICY_NAME => "grpc.lb_policy_name";

        /// <summary>
        /// Pointer to grpc_socket_mutator instance.Used to mutate the sockets of the channel.
        /// </summary>
        public static string GRPC_ARG_SOCKET_MUTATOR => "grpc.socket_mutator";

        /// <summary>
        /// Pointer to grpc_socket_factory instance.Used to support injection of custom grpc_socket_factory into the grpc_channel and grpc_channel_args.
        /// </summary>
        public static string GRPC_ARG_SOCKET_FACTORY => "grpc.socket_factory";

        /// <summary>
        /// Maximum amount of memory used per channel tracing events per node(i.e. channel, subchannel, or server). This value must be smaller than 2 gigabytes.Setting this to 0 disables channel tracing.
        /// </summary>
        public static string GRPC_ARG_MAX_CHANNEL_TRACE_EVENT_MEMORY_PER_NODE => "grpc.max_channel_trace_event_memory_per_node";

        /// <summary>
        /// If set to 0, disables channelz service on this server(see src / core / service / channelz for more information). Defaults to 1 (enabled).
        /// </summary>
        public static string GRPC_ARG_ENABLE_CHANNELZ => "grpc.enable_channelz";

        /// <summary>
        /// If nonzero, gRPC Cronet client will upload small data before flush.
        /// </summary>
        public static string GRPC_ARG_USE_CRONET_PACKET_COALESCING => "grpc.use_cronet_packet_coalescing";

        /// <summary>
        /// Experimental. TCP read chunk size.
        /// </summary>
        public static string GRPC_ARG_TCP_READ_CHUNK_SIZE => "grpc.experimental.tcp_read_chunk_size";

        /// <summary>
        /// Experimental. TCP min read chunk size.
        /// </summary>
        public static string GRPC_ARG_TCP_MIN_READ_CHUNK_SIZE => "grpc.experimental.tcp_min_read_chunk_size";

        /// <summary>
        /// Experimental. When set to true, TCP will use experimental zero - copy support provided by the kernel, if available.
        /// </summary>
        public static string GRPC_ARG_TCP_TX_ZEROCOPY_ENABLED => "grpc.experimental.tcp_tx_zerocopy_enabled";

        /// <summary>
        /// Experimental. TCP min send size threshold for zero copy.Sends smaller than this value will not use zerocopy.
        /// </summary>
        public static string GRPC_ARG_TCP_TX_ZEROCOPY_SEND_BYTES_THRESHOLD => "grpc.experimental.tcp_tx_zerocopy_send_bytes_threshold";

        /// <summary>
        /// Experimental. TCP max simultaneous sends using zero copy.The kernel will return ENOBUF if the limit is reached - in that case gRPC will use copying sends until the count of outstanding zerocopy sends decreases.
        /// </summary>
        public static string GRPC_ARG_TCP_TX_ZEROCOPY_MAX_SIMULT_SENDS => "grpc.experimental.tcp_tx_zerocopy_max_simultaneous_sends";

        /// <summary>
        /// Timeout in ms for calls to the grpclb load balancer.
        /// </summary>
        public static string GRPC_ARG_GRPCLB_CALL_TIMEOUT_MS => "grpc.grpclb_call_timeout_ms";

        /// <summary>
        /// Test only xds bootstrap configuration. Do not use in production.
        /// </summary>
        public static string GRPC_ARG_TEST_ONLY_DO_NOT_USE_IN_PROD_XDS_BOOTSTRAP_CONFIG => "grpc.TEST_ONLY_DO_NOT_USE_IN_PROD.xds_bootstrap_config";

        /// <summary>
        /// Fallback timeout in ms of the grpclb load balancer.
        /// </summary>
        public static string GRPC_ARG_GRPCLB_FALLBACK_TIMEOUT_MS => "grpc.grpclb_fallback_timeout_ms";

        /// <summary>
        /// Specify a list of channel args to be used to create a grpclb's internal channel to the LB server.
        /// </summary>
        public static string GRPC_ARG_EXPERIMENTAL_GRPCLB_CHANNEL_ARGS => "grpc.experimental.grpclb_channel_args";

        /// <summary>
        /// Minimum amount of time, in milliseconds, that gRPC will wait after a failover of the priority LB policy.The priority LB policy is configured via '{"loadBalancingConfig": [{"priority": {...}}]}'
        /// </summary>
        public static string GRPC_ARG_PRIORITY_FAILOVER_TIMEOUT_MS => "grpc.priority_failover_timeout_ms";

        /// <summary>
        /// Workaround for compression with the Cronet transport.
        /// </summary>
        public static string GRPC_ARG_WORKAROUND_CRONET_COMPRESSION => "grpc.workaround.cronet_compression";

        /// <summary>
        /// Optimization target of the channel.
        /// </summary>
        public static string GRPC_ARG_OPTIMIZATION_TARGET => "grpc.optimization_target";

        /// <summary>
        /// Enable / disable retries.
        /// </summary>
        public static string GRPC_ARG_ENABLE_RETRIES => "grpc.enable_retries";

        /// <summary>
        /// Experimental.Enables hedging if non-zero(and retries are also enabled).
        /// </summary>
        public static string GRPC_ARG_EXPERIMENTAL_ENABLE_HEDGING => "grpc.experimental.enable_hedging";

        /// <summary>
        /// Per-RPC retry buffer size, in bytes.There is a global limit applied to the sum of all ongoing RPC retry buffer sizes.If this per-RPC retry buffer size would cause the global limit to be exceeded, the RPC will not be retried.
        /// </summary>
        public static string GRPC_ARG_PER_RPC_RETRY_BUFFER_SIZE => "grpc.per_rpc_retry_buffer_size";

        /// <summary>
        /// The maximum log level in iOS environment where gRPC code should send messages to os_log.
        /// </summary>
        public static string GRPC_ARG_MOBILE_LOG_CONTEXT => "grpc.mobile_log_context";

        /// <summary>
        /// If non-zero, disables the client authority filter.
        /// </summary>
        public static string GRPC_ARG_DISABLE_CLIENT_AUTHORITY_FILTER => "grpc.disable_client_authority_filter";

        /// <summary>
        /// If set to zero, disables use of proxy even if a valid environment variable is set.Overrides GRPC_ARG_HTTP_PROXY.Defaults to 1(use proxy if environment variables are set).
        /// </summary>
        public static string GRPC_ARG_ENABLE_HTTP_PROXY => "grpc.enable_http_proxy";

        /// <summary>
        /// If set, the channel will use this proxy instead of reading from the environment.Overrides environment setting.The value is a URI - Reference as defined in RFC3986 : https://tools.ietf.org/html/rfc3986#section-4.1, e.g. "proxy.example.com" or "127.0.0.100:10001."
        /// </summary>
        public static string GRPC_ARG_HTTP_PROXY => "grpc.http_proxy";

        /// <summary>
        /// If set to 0, disables sending user - agent metadata byte on calls.Defaults to 1(enabled).
        /// </summary>
        public static string GRPC_ARG_SURFACE_USER_AGENT => "grpc.surface_user_agent";

        /// <summary>
        /// Inhibit client - side health checking.This is an internal - only option, meant for testing the health checking code itself.
        /// </summary>
        public static string GRPC_ARG_INHIBIT_HEALTH_CHECKING => "grpc.inhibit_health_checking";

        /// <summary>
        /// Whether or not to query for SRV records.
        /// </summary>
        public static string GRPC_ARG_DNS_ENABLE_SRV_QUERIES => "grpc.dns_enable_srv_queries";

        /// <summary>
        /// Timeout in milliseconds to use for DNS queries.
        /// </summary>
        public static string GRPC_ARG_DNS_ARES_QUERY_TIMEOUT_MS => "grpc.dns_ares_query_timeout";

        /// <summary>
        /// If non-zero, a local subchannel pool should be used. (This can be especially useful for channel providers, which want to restrict sharing subchannels to channels created by that provider.)
        /// </summary>
        public static string GRPC_ARG_USE_LOCAL_SUBCHANNEL_POOL => "grpc.use_local_subchannel_pool";

        /// <summary>
        /// Domain of the channel pool. Channels in different domains do not share the underlying connections.
        /// </summary>
        public static string GRPC_ARG_CHANNEL_POOL_DOMAIN => "grpc.channel_pooling_domain";

        /// <summary>
        /// An ID to uniquely identify a channel.
        /// </summary>
        public static string GRPC_ARG_CHANNEL_ID => "grpc.channel_id";

        /// <summary>
        /// Authorization policy to use for a channel.
        /// </summary>
        public static string GRPC_ARG_AUTHORIZATION_POLICY_PROVIDER => "grpc.authorization_policy_provider";

        /// <summary>
        /// Experimental. Grace time in ms for draining connections after a server config change.
        /// </summary>
        public static string GRPC_ARG_SERVER_CONFIG_CHANGE_DRAIN_GRACE_TIME_MS => "grpc.experimental.server_config_change_drain_grace_time_ms";
    }
}
