using System.Collections.Concurrent;
using torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using torneTec.Common.Help.HelpInstallerHandler.Helper.Enums;

namespace torneTec.Common.Help.HelpInstallerHandler;

/// <summary>
/// Queue of the help installation jobs that the gRPC service receives. The queue is kept in the
/// job file while jobs are pending, so that a later session finishes them. Help sets go to the
/// Cobrili builder, CHM and PDF files to the media folder. Once the queue is empty the handler
/// stays for a standby time and then asks to shut down.
/// </summary>
public class JobManager
{
	private const int StandbyTimeoutSeconds = 60;

	private readonly ILogger logger;
	private readonly ConcurrentQueue<Job> jobQueue = new();
	private readonly JobFile jobFile;
	private readonly object processingLock = new();
	private DateTime idleSince = DateTime.Now;

	/// <summary>
	/// The tray notifier is driven by the controller's work loop; the job manager only reports its
	/// state.
	/// </summary>
	public JobManager(ILogger logger, TrayNotifier trayNotifier)
	{
		this.logger = logger;
		jobFile = new JobFile(logger);
	}

	public bool AutoStartMode { get; set; }

	public int JobCount => jobQueue.Count;

	public double TimeoutRemainingSeconds =>
		JobCount > 0 ? StandbyTimeoutSeconds : Math.Max(0, StandbyTimeoutSeconds - (DateTime.Now - idleSince).TotalSeconds);

	public bool NeedToShutdown => JobCount == 0 && TimeoutRemainingSeconds <= 0;

	/// <summary>
	/// Queues a job and saves the queue to the job file.
	/// </summary>
	public void AddJob(Job job)
	{
		jobQueue.Enqueue(job);
		idleSince = DateTime.Now;
		jobFile.Write(jobQueue);
		logger.Log($"Job added: {job.Options.ToShortArgString()}", MessageType.Info);
	}

	public void ReadJobsFromFile()
	{
		jobFile.Read(jobQueue);
		logger.Log($"Auto start mode: {AutoStartMode}. {JobCount} job(s) from the job file.", MessageType.Info);
	}

	public void DeleteJobFile()
	{
		jobFile.Delete();
	}

	/// <summary>
	/// Processes the queued jobs in order. A job leaves the queue (and the job file) only once it
	/// is done, and whoever waits for it is then released.
	/// </summary>
	public void ProcessJobs()
	{
		lock (processingLock)
		{
			while (jobQueue.TryPeek(out var job))
			{
				Process(job);
				jobQueue.TryDequeue(out _);
				jobFile.Write(jobQueue);
				job.ProcessingWaitEvent?.Set();
			}

			idleSince = DateTime.Now;
		}
	}

	private void Process(Job job)
	{
		try
		{
			if (!job.Validate())
			{
				job.State = JobState.ProcessingFailed;
				return;
			}

			var paths = new CobriliPathService(logger);
			if (job.Options.IsChm || job.Options.IsPdf)
			{
				new FileInstaller(logger, job, paths.MediaFolder).Process();
			}
			else
			{
				new CobriliBuilder(logger, paths.PathToDatabaseUpdateFile, paths.LogsFolder).Process(job);
			}
		}
		catch (Exception ex)
		{
			logger.Log(ex, MessageType.Error);
			job.State = JobState.ProcessingFailed;
		}
	}
}
