/*
 * Implements the gRPC Extract call, which runs archive decryption for one installation set and
 * streams progress messages followed by one result message. A static constructor turns on plugin
 * force-loading and then fetches the shared InstallationSetServer instance once per process.
 * Extract finds the installation set by root path, forwards each progress percentage to the
 * response stream, waits for the last progress write, then writes the completion record. Any
 * exception reaches the client as an RpcException with status Internal.
 */
using System;
using System.Threading.Tasks;
using torneTec.InstallationManager.Grpc.Contracts.v1;
using torneTec.SessionManager;
using torneTec.SessionManager.Logging;
using Grpc.Core;

namespace torneTec.InstallationManager.ServiceHost.Services
{
	class ArchiveExtraction : Grpc.Contracts.v1.ArchiveExtraction.ArchiveExtractionBase
	{
		/// <summary>
		/// Assigned once in the static constructor; it stays null if that assignment throws, since
		/// the exception is only logged.
		/// </summary>
		static InstallationSetServer installationSetServer;

		static ArchiveExtraction()
        {
			try
            {
				SessionManagerLogging.WriteInfoLogEntry(typeof(ArchiveExtraction), "Start.", ".cctor");
				//In Server context: Force-load possible Plugins if some of them have not been used by the client (who tried to load them in first place).
				//Otherwise plugin list would be "invalid".
				InstallationSetServer.ForceLoadPlugins = true;
				// The flag is set before Instance is read so it is already in place when the
				// instance is obtained.
				installationSetServer = InstallationSetServer.Instance;
				SessionManagerLogging.WriteInfoLogEntry(typeof(ArchiveExtraction), "End.", ".cctor");
			}
			catch (Exception ex)
            {
				SessionManagerLogging.WriteExceptionLogEntry(typeof(ArchiveExtraction), true, ex, ".cctor");
            }
		}

		public override async Task Extract(ArchiveExtractionInfo request,
			IServerStreamWriter<ArchiveExtractionCallbackInfo> responseStream, ServerCallContext context)
		{
			try
			{
				SessionManagerLogging.WriteInfoLogEntry(typeof(ArchiveExtraction), "Start. (" + request.InstallationRootPath + ")", nameof(Extract));
				// Matches the request path against each set's root directory with PathEquals; Find
				// returns the first match.
				var installationSet = installationSetServer.InstallationSets.Find(inst => inst.RootDirectory.PathEquals(request.InstallationRootPath));
				Task responseStreamTask = null;
				// Each progress report builds a message and starts a write, and responseStreamTask
				// is overwritten every time, so only the latest write is tracked.
				bool success = installationSet.PerformArchiveDecryption(request.Force, async (double progressPercentage) =>
				{
					var callbackInfo = new ArchiveExtractionCallbackInfo()
					{
						Progress = new ArchiveExtractionProgress()
						{
							Progess = progressPercentage
						}
					};
					responseStreamTask = responseStream.WriteAsync(callbackInfo);
					await responseStreamTask;
				}, out string resultSummary, out string resultDetails, out bool licenseMissing, out int extractedArchivesCount);

				//If the last task process incl. WriteAsync has not yet finished, wait for it.
				if (responseStreamTask != null && !responseStreamTask.IsCompleted)
                {
					// The blocking wait keeps the final write from starting while a progress write
					// is still pending, since a server stream writer accepts one write at a time.
					responseStreamTask.Wait();
                }

				ArchiveExtractionCallbackInfo finalCallbackInfo = new ArchiveExtractionCallbackInfo()
				{
					Result = new ArchiveExtractionCompleted()
					{
						Success = success,
						ResultSummary = resultSummary,
						ResultDetails = resultDetails,
						LicenseMissing = licenseMissing,
						ExtractedArchivesCount = extractedArchivesCount
					}
				};
				await responseStream.WriteAsync(finalCallbackInfo);

				SessionManagerLogging.WriteInfoLogEntry(typeof(ArchiveExtraction), "End. (" + request.InstallationRootPath + ")", nameof(Extract));
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "Exception will be wrapped and rethrown.", ex, nameof(Extract));
				// Only the exception message reaches the client as the status detail; the full
				// exception is in the log entry above.
				throw new RpcException(new Status(StatusCode.Internal, ex.Message));
			}
		}
    }
}
