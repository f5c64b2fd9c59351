using Grpc.Core;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers.Grpc;

/// <summary>
/// Texts of the gRPC exceptions: an RpcException gives its status; other exceptions are left to
/// the caller (null).
/// </summary>
internal sealed class GrpcExceptionHandler : IExceptionHandler
{
    public string GetExceptionText(Exception exception) => exception switch
    {
        RpcException rpcException when rpcException.StatusCode == StatusCode.Unavailable => $"The VEOS Simulator is not reachable: {rpcException.Status.Detail}",
        RpcException rpcException when rpcException.StatusCode == StatusCode.DeadlineExceeded => "Deadline exceeded.",
        RpcException rpcException => $"{rpcException.StatusCode}: {rpcException.Status.Detail}",
        _ => null,
    };

    public Exception GetInnerException(Exception exception) => exception is RpcException ? null : exception.InnerException;
}
