using CommandLine;
using global::Grpc.Core;
using torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;

namespace torneTec.Common.Help.HelpInstallerHandler.Grpc;

/// <summary>
/// Hosts the HelpInstallerHandler service on the loopback port written to the port file. Each
/// ordered job is parsed like a job of the job file and queued in the job manager.
/// </summary>
public class HelpInstallerHandlerGrpcHost
{
	private readonly ILogger logger;
	private readonly JobManager jobManager;
	private Server? server;

	public HelpInstallerHandlerGrpcHost(ILogger logger, JobManager jobManager)
	{
		this.logger = logger;
		this.jobManager = jobManager;
	}

	public Task RunAsync(int port)
	{
		try
		{
			server = new Server
			{
				Services = { HelpInstallerHandlerService.BindService(new Service(logger, jobManager)) },
				Ports = { new ServerPort("127.0.0.1", port, ServerCredentials.Insecure) }
			};
			server.Start();
			logger.Log($"gRPC host listening on 127.0.0.1:{port}", MessageType.Info);
		}
		catch (Exception ex)
		{
			logger.Log(ex, MessageType.Fatal);
		}

		return Task.CompletedTask;
	}

	public async Task StopAsync()
	{
		if (server != null)
		{
			await server.ShutdownAsync().ConfigureAwait(false);
			server = null;
		}
	}

	private sealed class Service : HelpInstallerHandlerService.HelpInstallerHandlerServiceBase
	{
		private readonly ILogger logger;
		private readonly JobManager jobManager;

		public Service(ILogger logger, JobManager jobManager)
		{
			this.logger = logger;
			this.jobManager = jobManager;
		}

		public override Task<JobReply> OrderJob(JobRequest request, ServerCallContext context)
		{
			HelpInstallerOptions? options = null;
			new Parser(cfg => { cfg.CaseInsensitiveEnumValues = true; })
				.ParseArguments<HelpInstallerOptions>(request.Arguments)
				.WithParsed(parsed => options = parsed);
			if (options is null)
			{
				logger.Log("Unable to parse job: " + HelpInstallerOptions.ToArgString(request.Arguments), MessageType.Error);
				return Task.FromResult(new JobReply { Accepted = false });
			}

			var job = new Job(logger, options);
			if (options.IsSyncMode)
			{
				job.ProcessingWaitEvent = new AutoResetEvent(false);
			}

			jobManager.AddJob(job);
			// In sync mode the caller gets the job's result; otherwise only that it was queued.
			job.ProcessingWaitEvent?.WaitOne();
			return Task.FromResult(new JobReply { Accepted = true, State = job.State.ToString() });
		}
	}
}
