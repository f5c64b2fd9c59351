using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Grpc.Core;
using grpc = global::Grpc.Core;

namespace torneTec.InstallationManager.Grpc.Contracts.v1
{
    /// <summary>
    /// Methods for extracting archives.
    /// </summary>
    public static class ArchiveExtraction
    {
        static readonly string __ServiceName = "torneTec.InstallationManager.Grpc.Contracts.v1.ArchiveExtraction";

        [GeneratedCode("grpc_csharp_plugin", null)]
        static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
        {
            if (message is global::Google.Protobuf.IBufferMessage)
            {
                context.SetPayloadLength(message.CalculateSize());
                global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
                context.Complete();
                return;
            }
            context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
        }

        [GeneratedCode("grpc_csharp_plugin", null)]
        static class __Helper_MessageCache<T>
        {
            public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
        }

        [GeneratedCode("grpc_csharp_plugin", null)]
        static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
        {
            if (__Helper_MessageCache<T>.IsBufferMessage)
            {
                return parser.ParseFrom(context.PayloadAsReadOnlySequence());
            }
            return parser.ParseFrom(context.PayloadAsNewBuffer());
        }

        [GeneratedCode("grpc_csharp_plugin", null)]
        static readonly Marshaller<global::torneTec.InstallationManager.Grpc.Contracts.v1.ArchiveExtractionInfo> __Marshaller_torneTec_InstallationManager_Grpc_Contracts_v1_ArchiveExtractionInfo = Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::torneTec.InstallationManager.Grpc.Contracts.v1.ArchiveExtractionInfo.Parser));
        [GeneratedCode("grpc_csharp_plugin", null)]
        static readonly Marshaller<global::torneTec.InstallationManager.Grpc.Contracts.v1.ArchiveExtractionCallbackInfo> __Marshaller_torneTec_InstallationManager_Grpc_Contracts_v1_ArchiveExtractionCallbackInfo = Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::torneTec.InstallationManager.Grpc.Contracts.v1.ArchiveExtractionCallbackInfo.Parser));

        [GeneratedCode("grpc_csharp_plugin", null)]
        static readonly Method<global::torneTec.InstallationManager.Grpc.Contracts.v1.ArchiveExtractionInfo, global::torneTec.InstallationManager.Grpc.Contracts.v1.ArchiveExtractionCallbackInfo> __Method_Extract = new Method<global::torneTec.InstallationManager.Grpc.Contracts.v1.ArchiveExtractionInfo, global::torneTec.InstallationManager.Grpc.Contracts.v1.ArchiveExtractionCallbackInfo>(
            MethodType.ServerStreaming,
            __ServiceName,
            "Extract",
            __Marshaller_torneTec_InstallationManager_Grpc_Contracts_v1_ArchiveExtractionInfo,
            __Marshaller_torneTec_InstallationManager_Grpc_Contracts_v1_ArchiveExtractionCallbackInfo);

        /// <summary>Service descriptor</summary>
        public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
        {
            get { return global::torneTec.InstallationManager.Grpc.Contracts.v1.ArchiveExtractionReflection.Descriptor.Services[0]; }
        }

        /// <summary>Base class for server-side implementations of ArchiveExtraction</summary>
        [BindServiceMethod(typeof(ArchiveExtraction), "BindService")]
        public abstract class ArchiveExtractionBase
        {
            [GeneratedCode("grpc_csharp_plugin", null)]
            public virtual global::System.Threading.Tasks.Task Extract(global::torneTec.InstallationManager.Grpc.Contracts.v1.ArchiveExtractionInfo request, global::Grpc.Core.IServerStreamWriter<global::torneTec.InstallationManager.Grpc.Contracts.v1.ArchiveExtractionCallbackInfo> responseStream, grpc::ServerCallContext context)
            {
                throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
            }

        }

        /// <summary>Client for ArchiveExtraction</summary>
        public class ArchiveExtractionClient : grpc::ClientBase<ArchiveExtractionClient>
        {
            /// <summary>Creates a new client for ArchiveExtraction</summary>
            /// <param name="channel">The channel to use to make remote calls.</param>
            [GeneratedCode("grpc_csharp_plugin", null)]
            public ArchiveExtractionClient(grpc::ChannelBase channel) : base(channel)
            {
            }

            /// <summary>Creates a new client for ArchiveExtraction that uses a custom <c>CallInvoker</c>.</summary>
            /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
            [GeneratedCode("grpc_csharp_plugin", null)]
            public ArchiveExtractionClient(grpc::CallInvoker callInvoker) : base(callInvoker)
            {
            }

            /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
            [GeneratedCode("grpc_csharp_plugin", null)]
            protected ArchiveExtractionClient() : base()
            {
            }

            /// <summary>Protected constructor to allow creation of configured clients.</summary>
            /// <param name="configuration">The client configuration.</param>
            [GeneratedCode("grpc_csharp_plugin", null)]
            protected ArchiveExtractionClient(ClientBaseConfiguration configuration) : base(configuration)
            {
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            public virtual grpc::AsyncServerStreamingCall<global::torneTec.InstallationManager.Grpc.Contracts.v1.ArchiveExtractionCallbackInfo> Extract(global::torneTec.InstallationManager.Grpc.Contracts.v1.ArchiveExtractionInfo request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
            {
                return Extract(request, new grpc::CallOptions(headers, deadline, cancellationToken));
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            public virtual grpc::AsyncServerStreamingCall<global::torneTec.InstallationManager.Grpc.Contracts.v1.ArchiveExtractionCallbackInfo> Extract(global::torneTec.InstallationManager.Grpc.Contracts.v1.ArchiveExtractionInfo request, grpc::CallOptions options)
            {
                return CallInvoker.AsyncServerStreamingCall(__Method_Extract, null, options, request);
            }

            /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
            [GeneratedCode("grpc_csharp_plugin", null)]
            protected override ArchiveExtractionClient NewInstance(ClientBaseConfiguration configuration)
            {
                return new ArchiveExtractionClient(configuration);
            }
        }

        /// <summary>Creates service definition that can be registered with a server</summary>
        /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
        [GeneratedCode("grpc_csharp_plugin", null)]
        public static grpc::ServerServiceDefinition BindService(ArchiveExtractionBase serviceImpl)
        {
            return grpc::ServerServiceDefinition.CreateBuilder()
                .AddMethod(__Method_Extract, serviceImpl.Extract).Build();
        }

        /// <summary>Register service method with a service binder with or without implementation.</summary>
        /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
        /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
        [GeneratedCode("grpc_csharp_plugin", null)]
        public static void BindService(grpc::ServiceBinderBase serviceBinder, ArchiveExtractionBase serviceImpl)
        {
            serviceBinder.AddMethod(__Method_Extract, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::torneTec.InstallationManager.Grpc.Contracts.v1.ArchiveExtractionInfo, global::torneTec.InstallationManager.Grpc.Contracts.v1.ArchiveExtractionCallbackInfo>(serviceImpl.Extract));
        }

    }
}
