using System.CodeDom.Compiler;
using Grpc.Core;
using Google.Protobuf;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.Help.Grpc.HandlerToViewer
{
    public static class HandlerToViewerService
    {
        [SuppressMessage("Minor Code Smell", "S125:Sections of code should not be commented out", Justification = "<Pending>")]
        [SuppressMessage("General", "CS1587:XML comment is not placed on a valid language element", Justification = "<Pending>")]
        static readonly string __ServiceName = "HandlerToViewer.HandlerToViewerService";

        [GeneratedCode("grpc_csharp_plugin", null)]
        static readonly Marshaller<HelpRequest> __Marshaller_HandlerToViewer_HelpRequest = global::Grpc.Core.Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, HelpRequest.Parser));
        [GeneratedCode("grpc_csharp_plugin", null)]
        static readonly Marshaller<HelpReply> __Marshaller_HandlerToViewer_HelpReply = global::Grpc.Core.Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, HelpReply.Parser));

        [GeneratedCode("grpc_csharp_plugin", null)]
        static readonly Method<HelpRequest, HelpReply> __Method_SendHelpRequest = new Method<HelpRequest, HelpReply>(
            MethodType.Unary,
            __ServiceName,
            "SendHelpRequest",
            __Marshaller_HandlerToViewer_HelpRequest,
            __Marshaller_HandlerToViewer_HelpReply);

        /// <summary>Descriptor for this service.</summary>
        public static Google.Protobuf.Reflection.ServiceDescriptor Descriptor
        {
            get { return HandlerToViewerReflection.Descriptor.Services[0]; }
        }

        /// <summary>Base class for server-side implementations of HandlerToViewerService</summary>
        [BindServiceMethod(typeof(HandlerToViewerService), "BindService")]
        public abstract class HandlerToViewerServiceBase
        {
            /// <summary>
            /// Sends a help request
            /// </summary>
            /// <param name="request">The request received from the client.</param>
            /// <param name="context">The context of the server-side call handler being invoked.</param>
            /// <returns>The response to send back to the client (wrapped by a task).</returns>
            [GeneratedCode("grpc_csharp_plugin", null)]
            public virtual global::System.Threading.Tasks.Task<HelpReply> SendHelpRequest(HelpRequest request, ServerCallContext context)
            {
                throw new RpcException(new Status(StatusCode.Unimplemented, ""));
            }

        }

        [GeneratedCode("grpc_csharp_plugin", null)]
        static class __Helper_MessageCache<T>
        {
            public static readonly bool IsBufferMessage = typeof(IBufferMessage).IsAssignableFrom(typeof(T));
        }

        [GeneratedCode("grpc_csharp_plugin", null)]
        static void __Helper_SerializeMessage(IMessage message, SerializationContext context)
        {
            if (message is IBufferMessage)
            {
                context.SetPayloadLength(message.CalculateSize());
                ((IBufferMessage)message).WriteTo(context.GetBufferWriter());
                context.Complete();
                return;
            }

            context.Complete(message.ToByteArray());
        }

        [GeneratedCode("grpc_csharp_plugin", null)]
        static T __Helper_DeserializeMessage<T>(DeserializationContext context, MessageParser<T> parser) where T : IMessage<T>
        {
            if (__Helper_MessageCache<T>.IsBufferMessage)
            {
                return parser.ParseFrom(context.PayloadAsReadOnlySequence());
            }
            return parser.ParseFrom(context.PayloadAsNewBuffer());
        }

        /// <summary>Creates service definition that can be registered with a server</summary>
        /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
        [GeneratedCode("grpc_csharp_plugin", null)]
        public static ServerServiceDefinition BindService(HandlerToViewerServiceBase serviceImpl)
        {
            return ServerServiceDefinition.CreateBuilder()
                .AddMethod(__Method_SendHelpRequest, serviceImpl.SendHelpRequest)
                .Build();
        }

        /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
        /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
        /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
        /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
        [GeneratedCode("grpc_csharp_plugin", null)]
        public static void BindService(ServiceBinderBase serviceBinder, HandlerToViewerServiceBase serviceImpl)
        {
            serviceBinder.AddMethod(__Method_SendHelpRequest, serviceImpl == null ? null : new UnaryServerMethod<HelpRequest, HelpReply>(serviceImpl.SendHelpRequest));
        }

    }
}
