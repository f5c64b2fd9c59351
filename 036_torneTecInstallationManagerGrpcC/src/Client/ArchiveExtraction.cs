using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.InstallationManager.Grpc.Contracts.v1;
using torneTec.SessionManager;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Grpc.Core;
using ArchiveExtractionClient = torneTec.InstallationManager.Grpc.Contracts.v1.ArchiveExtraction.ArchiveExtractionClient;


namespace torneTec.InstallationManager.Grpc.Contracts.v1.Client
{
    /// <summary>
    /// <para>Class <c>ArchiveExtraction</c> class provides only one method to create a new instance of the auto-generated <see cref="ArchiveExtractionClient"/>.</para>
    /// </summary>
    internal static class ArchiveExtraction
    {
        /// <summary>	
        /// This method starts the GRPC server (<see cref="Server.Start()" />), create a new instance of the <see cref="ArchiveExtractionClient"/> using a GRPC channel from the <see cref="Server"/>.
        /// </summary>
        public static ArchiveExtractionClient CreateInstance()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(ArchiveExtraction), "Start.");

                // Make sure the GRPC server is running.
                Server.Start();

                SessionManagerLogging.WriteInfoLogEntry(typeof(ArchiveExtraction), "Creating new ArchiveExtractionClient instance: Start.");
                // Must follow Server.Start(), since the client is bound to whatever channel Server
                // exposes at this moment.
                ArchiveExtractionClient client = new ArchiveExtractionClient(Server.Channel);
                SessionManagerLogging.WriteInfoLogEntry(typeof(ArchiveExtraction), "Creating new ArchiveExtractionClient instance: End.");
           
                SessionManagerLogging.WriteInfoLogEntry(typeof(ArchiveExtraction), "End.");
                return client;
            }
            catch (Exception ex)
            {
                // Logged here because the RpcException below keeps only the message, not the
                // original exception type or its stack trace.
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ArchiveExtraction), true, "Exception will be wrapped and rethrown.", ex);
                // Every failure, including one from Server.Start(), reaches callers as an
                // RpcException with StatusCode.Internal.
                throw new RpcException(new Status(StatusCode.Internal, ex.Message));
            }
        }
    }
}
