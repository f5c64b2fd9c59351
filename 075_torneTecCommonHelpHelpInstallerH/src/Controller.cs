using System.Diagnostics;
using torneTec.Common.Help.HelpAbsLayerHelper;
using torneTec.Common.Help.HelpAbsLayerHelper.Communication.Port;
using torneTec.Common.Help.HelpAbsLayerHelper.Communication.Synchronization;
using torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using torneTec.Common.Help.HelpInstallerHandler.Grpc;
using Process = System.Diagnostics.Process;
using FileLogger = torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller.FileLogger;

namespace torneTec.Common.Help.HelpInstallerHandler;

/// <summary>
/// Hosts the handler process: one running instance, named wait handles for installer clients, a
/// port file, a gRPC host and a worker loop that runs until the job manager asks to shut down.
/// </summary>
public class Controller
{
	private readonly ILogger logger;
	private readonly HelpInstallerHandlerOptions options;
	private readonly OptionParser optionParser;
	private readonly EventWaitHandle handlerStartHandle;
	private readonly EventWaitHandle handlerReceiveReadyHandle;
	private readonly SignalWriter signalWriterPortFileWritten;
	private readonly PortProvider portProvider;
	private readonly PortFileWriter portFileWriter;
	private readonly TrayNotifier trayNotifier;
	private readonly JobManager jobManager;
	private readonly HelpInstallerHandlerGrpcHost helpInstallerHandlerGrpcHost;
	private Mutex? singleInstanceMutex;

	public Controller(string[] arguments)
	{
		optionParser = new OptionParser(arguments);
		options = optionParser.Parse();
		logger = new FileLogger(options.LogFile);

		// Hooked right after the logger exists so that any later failure, including one on a
		// background thread, is logged and ends the process with exit code 1.
		AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;

		// Create wait handles for other fileInstaller (client processes)
		handlerStartHandle = new EventWaitHandle(false, EventResetMode.ManualReset,
			"B741D4F2-086D-4472-BC8E-6EF9781F47B3");
		// Created unsignalled, set once the handler is ready, and reset on every exit path, so that
		// clients see the handler as ready only while this process is alive.
		handlerReceiveReadyHandle = new EventWaitHandle(false, EventResetMode.ManualReset,
			"F970676E-E778-4AA0-B8CD-DB401EABAD52");
		signalWriterPortFileWritten = new SignalWriter(logger, "{94778D37-4AB0-4510-BE00-D383CF697241}");

		// Get available port and write port file for file installer (client processes)
		portProvider = new PortProvider(logger, 13000, "torneTecHelp.HelpInstaller.port");
		// The port provider and the port file writer must use the same base port and file name, or
		// clients read a port the handler never bound.
		portFileWriter = new PortFileWriter(logger, 13000, "torneTecHelp.HelpInstaller.port");

		Application.EnableVisualStyles();
		trayNotifier = new TrayNotifier(logger, Exit);
		jobManager = new JobManager(logger, trayNotifier);

		helpInstallerHandlerGrpcHost = new HelpInstallerHandlerGrpcHost(logger, jobManager);
	}

	public int Run()
	{
		try
		{
			// A failed parse ends the process here with code 4, because Exit calls
			// Environment.Exit and never returns.
			if (!optionParser.Success)
			{
				this.Exit(4);
			}

			logger.Log($"--- HELPINSTALLERHANDLER SESSION START ({System.Diagnostics.Process.GetCurrentProcess().Id}) ---", MessageType.Info);

			Environment.ExitCode = 0;

			// Has to run before any handle is set or the port file is written, so that a second
			// instance exits with code 8 without changing the running instance's port file.
			EnsureSingleInstance();

			logger.Log(optionParser.Heading, MessageType.Info);
			logger.Log(optionParser.Copyright, MessageType.Info);
			logger.Log("args: " + optionParser.Arguments, MessageType.Info);

			handlerStartHandle.Set();

			// Start the hidden form
			var trayAppThread = new Thread(Application.Run);
			// The tray form runs its message loop on its own thread, which keeps notifications
			// live while this thread is blocked in Join.
			trayAppThread.Start();
			jobManager.AutoStartMode = options.AutoStart;

			// Get available port and write port file for file installer (client processes) 
			int port = portProvider.GetAvailablePort();
			// The port file must be on disk before the signal goes out, since clients read it as
			// soon as they are signalled.
			portFileWriter.Write(port);
			signalWriterPortFileWritten.Write(); // signal from filewriter to gRPC
			logger.Log("signal: port file written", MessageType.Info);

			// Not awaited, so the worker loop below starts at once, while the host is still coming
			// up.
			helpInstallerHandlerGrpcHost.RunAsync(port);

			// Use Thread instead of async
			Thread workingThread = new Thread(() => DoWork(jobManager));
			workingThread.Start();
			workingThread.Join();

			handlerReceiveReadyHandle.Reset();
		}
		catch (Exception e)
		{
			logger.Log(e, MessageType.Fatal);
		}

		// Normally does not return, because Exit ends the process.
		return Exit(Environment.ExitCode);
	}

	/// <summary>
	/// Every exit path comes through here so that the ready handle is always reset before the
	/// process ends.
	/// </summary>
	private int Exit(int exitCode)
	{
		handlerReceiveReadyHandle.Reset();
		Environment.ExitCode = exitCode;
		logger.Log("return code: " + Environment.ExitCode, MessageType.Info);
		logger.Log($"--- HELPINSTALLERHANDLER SESSION END ({System.Diagnostics.Process.GetCurrentProcess().Id}) ---", MessageType.Info);
		Application.Exit();
		// Ends the process, so the return below is only reached in name.
		Environment.Exit(Environment.ExitCode);
		return Environment.ExitCode;
	}

	private void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
	{
		if (e is null)
		{
			return;
		}

		Exception ex = (Exception)e.ExceptionObject;
		Console.WriteLine("An unexpected error has occurred: " + ex);
		logger.Log(ex, MessageType.Fatal);

		Exit(1);
	}

	/// <summary>
	/// The Global\ prefix makes the mutex name visible across sessions, so only one handler runs
	/// per machine and not per user. Whether the mutex exists is what tells a first instance from a
	/// second; this instance never takes ownership of it.
	/// </summary>
	private void EnsureSingleInstance()
	{
		var mutexName = @"Global\{09D5397D-521B-4EA7-8313-FA57260F8EDD}";
		try
		{
			logger.Log("Opening single instance mutex...", MessageType.Info);
			Mutex.TryOpenExisting(mutexName, out singleInstanceMutex);
			if (singleInstanceMutex is null)
			{
				logger.Log($"Single instance mutex is null. Creating initial: {mutexName}", MessageType.Info);
				singleInstanceMutex = new Mutex(false, mutexName);
				// Opening the mutex again confirms that the named object is really there. Failing
				// to do so is treated as fatal.
				if (Mutex.TryOpenExisting(mutexName, out singleInstanceMutex))
				{
					logger.Log("Initial single instance mutex created.", MessageType.Info);
				}
				else
				{
					// Something is wrong. Close.
					logger.Log("Unable to open initial single instance mutex.", MessageType.Fatal);
					Exit(8);
				}
			}
			else
			{
				// Mutex already exists. this means an instance is already running. Close this one.
				logger.Log(
					"Single instance mutex already exists. Another HelpInstallerHandler is running. Closing this instance.",
					MessageType.Warning);
				Exit(8);
			}
		}
		catch (AbandonedMutexException)
		{
			// This can happen if the mutex is abandoned by another application
			// before the HelpInstallerHandler ran or after shutdown
			logger.Log("Acquired abandoned Mutex from another process.", MessageType.Warning);
		}
		catch (Exception e)
		{
			logger.Log(e, MessageType.Fatal);
			Exit(8);
		}
	}

	/// <summary>
	/// Polls about once a second until the job manager sets NeedToShutdown. The job file is deleted
	/// only after a normal end of the loop.
	/// </summary>
	private void DoWork(JobManager jobManager)
	{
		try
		{
			if (jobManager is null)
			{
				logger.Log("'jobManager' must not be null.", MessageType.Fatal);
				return;
			}

			// Jobs saved by an earlier session are loaded before clients are told the handler is
			// ready, so they are queued ahead of new ones.
			jobManager.ReadJobsFromFile();

			Console.WriteLine("Waiting for jobs...");
			Console.WriteLine();
			logger.Log("Waiting for jobs...", MessageType.Info);

			bool hadJobs = false;
			bool firstStart = true;

			// Signal receive to clients (OrderJob) and gRPC service.
			// This can be omitted here and instead be achieved in 'OrderJob' method of
			// the gRPC service, in order to wait until the service is available.
			// But it could cause the clients to have to wait a little bit for
			// the HelpInstallerHandler EXE to fire up.
			handlerReceiveReadyHandle.Set();
			logger.Log("Signaled receive ready state to HelpInstallers.", MessageType.Info);

			while (!jobManager.NeedToShutdown)
			{
				// Worked out before this pass runs, so it is true only on the first pass after the
				// queue has drained. For example, if jobs ran in one pass, the next pass finds
				// JobCount 0 and starts the standby countdown.
				bool jobManagerWaitStart = hadJobs && jobManager.JobCount == 0;

				// If there were no jobs in the first place, show start balloon tip
				if (firstStart && jobManager.JobCount > 0)
				{
					trayNotifier?.ShowStartBalloonTip();
					firstStart = false;
					hadJobs = true;
				}

				// The status is logged only when the second ends in 0. With a one-second sleep
				// this gives about one line every ten seconds, though a second can sometimes be
				// skipped.
				if (DateTime.Now.Second % 10 == 0)
				{
					logger?.Log($"{jobManager.JobCount} Job(s). Timeout in {jobManager.TimeoutRemainingSeconds} seconds.",
						MessageType.Info);
				}

				if (jobManagerWaitStart)
				{
					trayNotifier?.SetStandbyTimeout((int)jobManager.TimeoutRemainingSeconds);
				}

				if (jobManager.JobCount > 0)
				{
					hadJobs = true;
					jobManager.ProcessJobs();
				}

				Thread.Sleep(1000);
			}

			jobManager.DeleteJobFile();
			trayNotifier?.ShowEndBalloonTip();
		}
		catch (Exception e)
		{
			logger?.Log(e, MessageType.Fatal);
			Exit(8);
		}
	}
}
