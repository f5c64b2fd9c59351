/*
 * Persists the job queue in an XML file, HelpInstallerJobs.xml, with a HelpInstallerJobs root and
 * one Job element per job carrying State, Created and Arguments attributes. The folder is
 * torneTec\<id> under the common application data folder, with a fixed fallback path when that
 * folder is missing. Write replaces the file with the current queue. Read loads every job back
 * into a queue and then deletes the file, so saved jobs are held either on disk or in memory.
 */
using System.Collections.Concurrent;
using System.Xml.Linq;
using System.Xml.XPath;
using torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using torneTec.Common.Help.HelpInstallerHandler.Helper.Enums;
using CommandLine;

namespace torneTec.Common.Help.HelpInstallerHandler;

internal class JobFile
{
	private readonly ILogger logger;

	public string JobFilePath { get; }
	public bool Exists => File.Exists(JobFilePath);

	public JobFile(ILogger logger)
	{
		this.logger = logger;
		JobFilePath = GetJobFilePath();
	}

	private string GetJobFilePath()
	{
		string jobFilePath;
		// Fallback used when the folder is absent or the lookup throws.
		const string globalResourceDirectory = @"C:\ProgramData\torneTec\38033EBA-3AB8-4483-B347-FFAF55D0B520";
		try
		{
			jobFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
				"torneTec", "38033EBA-3AB8-4483-B347-FFAF55D0B520");
			if (!Directory.Exists(jobFilePath))
			{
				logger.Log("ProgramData HelpDeskAccess Global Resource folder does not exist.", MessageType.Fatal);
				logger.Log("Using fallback for job file folder: " + globalResourceDirectory, MessageType.Warning);
				jobFilePath = globalResourceDirectory;
			}

			jobFilePath = Path.Combine(jobFilePath, "HelpInstallerJobs.xml");
		}
		catch (Exception ex)
		{
			logger.Log("Unable to get the job file path: " + ex.Message, MessageType.Fatal);
			logger.Log("Using fallback for job file folder: " + globalResourceDirectory, MessageType.Warning);
			jobFilePath = globalResourceDirectory;
		}

		return jobFilePath;
	}

	public int JobCount()
	{
		// Each call reloads the file; a missing or unreadable file counts as zero jobs.
		if (!Exists) return 0;
		try
		{
			XDocument doc = XDocument.Load(JobFilePath);
			// The //Job path matches Job elements at any depth.
			return doc.XPathSelectElements("//Job").ToList().Count;
		}
		catch (Exception ex)
		{
			logger.Log("Unable to read job file: " + ex.Message, MessageType.Fatal);
		}

		return 0;
	}

	public bool ContainsJobs()
	{
		if (!Exists) return false;
		try
		{
			XDocument doc = XDocument.Load(JobFilePath);
			var elements = doc.XPathSelectElements("//Job").ToList();
			return elements.Any();
		}
		catch (Exception ex)
		{
			logger.Log("Unable to read job file: " + ex.Message, MessageType.Fatal);
		}

		return false;
	}

	public void Delete()
	{
		try
		{
			if (Exists) File.Delete(JobFilePath);
		}
		catch (Exception ex)
		{
			logger.Log("Unable to delete job file: " + ex.Message, MessageType.Fatal);
		}
	}

	public void Read(ConcurrentQueue<Job> jobQueue)
	{
		try
		{
			if (!Exists)
			{
				// An empty root is written first so that the Load below succeeds; the file is
				// deleted again at the end.
				XDocument doc = new XDocument();
				doc.Add(new XElement("HelpInstallerJobs"));
				doc.Save(JobFilePath);
			}

			XDocument document = XDocument.Load(JobFilePath);
			foreach (var e in document.XPathSelectElements("//Job").ToList())
			{
				string? state = e.Attribute("State")?.Value;
				string? created = e.Attribute("Created")?.Value;
				string? arguments = e.Attribute("Arguments")?.Value;

				var jobState = JobState.Initial;
				if (!string.IsNullOrEmpty(state))
				{
					// An unknown state name throws, which ends the loop in the catch: jobs read so
					// far stay queued and the file is not deleted.
					jobState = (JobState)Enum.Parse(typeof(JobState), state);
				}

				// A missing Created attribute becomes the current time.
				created ??= DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture);
				DateTime createdDateTime = DateTime.Parse(created, System.Globalization.CultureInfo.InvariantCulture);
				if (arguments != null)
				{
					// Example: "x;y;" splits into ["x", "y"]; empty pieces, such as the trailing
					// one left by Write, are dropped.
					var arr = arguments.Split([";"], StringSplitOptions.RemoveEmptyEntries);
					HelpInstallerOptions options = new();

					// WithParsed runs only when parsing succeeds, so unparseable arguments leave
					// the default-constructed options on the job.
					new Parser(cfg => { cfg.CaseInsensitiveEnumValues = true; })
						.ParseArguments<HelpInstallerOptions>(arr)
						.WithParsed(opts => { options = opts; });

					Job job = new Job(logger, options, jobState, createdDateTime);

					jobQueue.Enqueue(job);
				}
				else
				{
					logger.Log("Unable to read job from: " + e, MessageType.Fatal);
				}
			}

			this.Delete();
			logger.Log($"Read {jobQueue.Count} jobs. Deleted job file.", MessageType.Info);
		}
		catch (Exception ex)
		{
			logger.Log("Unable to read job file: " + ex.Message, MessageType.Fatal);
		}
	}

	internal void Write(ConcurrentQueue<Job> jobQueue)
	{
		try
		{
			// The old file is removed first, so the saved file holds only the jobs now in the
			// queue; an empty queue still writes an empty root.
			if (Exists)
			{
				this.Delete();
			}

			if (!jobQueue.Any())
			{
				logger.Log("No jobs to write.", MessageType.Info);
			}

			var jobsXml = new XDocument();
			jobsXml.Add(new XElement("HelpInstallerJobs"));
			// Enumerating a ConcurrentQueue reads a snapshot and removes nothing, so the jobs stay
			// queued after saving.
			foreach (var job in jobQueue)
			{
				var arguments = string.Empty;
				foreach (var arg in job.ArgumentsStringArray)
				{
					if (!string.IsNullOrEmpty(arg))
					{
						arguments += arg + ";";
					}
				}

				var xmlJob = new XElement("Job",
					new XAttribute("State", job.State),
					new XAttribute("Created", job.Created),
					new XAttribute("Arguments", arguments));
				jobsXml.Root?.Add(xmlJob);
			}

			jobsXml.Save(JobFilePath);
		}
		catch (Exception ex)
		{
			logger.Log(ex, MessageType.Fatal);
		}
	}
}
