/*
 * Keeps the broker's two tables of services. The first maps each supported service id to an
 * executable path; it is filled once, when the singleton is built, from
 * SessionManager.Grpc.SupportedServices.xml files for the current operating system. The second
 * holds registered running service processes and is mirrored into the running-services XML file.
 * Load restores that file at startup and drops entries whose service is unsupported, whose name
 * does not match or whose process has ended. RegisterExecutable adds an entry and saves,
 * GetDeliverableExecutable picks an entry for a service id, and StartExecutable launches the
 * executable. Before saving or searching, CleanupExecutablesList first removes every entry whose
 * process is gone.
 */
using torneTec.SessionManager.Interfaces;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.SessionManager.Grpc.Broker
{
    internal class ExecutablesInfo
    {
        /// <summary>
        /// Created on the first read of Instance and reused after that.
        /// </summary>
        private static ExecutablesInfo? instance;
        private const string SupportedServicesFileName = "SessionManager.Grpc.SupportedServices.xml";
        private const string LinuxSearchFolder = "/opt/tornetec";
        private const string WindowsSearchFolder = @"c:\Program Files\Common Files\torneTec";

        /// <summary>
        /// Service id to executable path. It is filled only in Initialize, and for a duplicate
        /// service id the first file that lists it wins.
        /// </summary>
        private readonly Dictionary<string, string> executablePaths = new();
        /// <summary>
        /// Used as a set: key and value are the same object. ExecutableInfo has no equality
        /// override, so keys compare by reference and each object gets its own entry.
        /// </summary>
        private readonly ConcurrentDictionary<ExecutableInfo, ExecutableInfo> executables = new();

        private ExecutablesInfo()
        {
            // Reading the supported services here means the path table is built once, when
            // Instance first creates the object.
            Initialize();
        }

        private void Initialize()
        {
            try
            {
                Logger.Instance.WriteInfoLogEntry(GetType(), "Start.", nameof(Initialize));

                // Clearing first means running Initialize again rebuilds the table instead of
                // adding to it.
                executablePaths.Clear();

                // The order of this list sets priority: the config folder file comes first, then
                // the operating system search results. This matters because a service id that is
                // already known is skipped.
                var supportedServicesFilePaths = GetSupportedServicesFilePaths();
                foreach (var supportedServicesFilePath in supportedServicesFilePaths)
                {
                    try
                    {
                        Logger.Instance.WriteInfoLogEntry(GetType(), $"Reading service names and executable paths from file {supportedServicesFilePath}: Start.", nameof(Initialize));
                        var fileInfo = new FileInfo(supportedServicesFilePath);
                        // A null result is treated as a file that could not be read or validated;
                        // the else branch below logs this.
                        var xmlDocument = XmlValidator.CreateXmlDocument(fileInfo.FullName);
                        if (xmlDocument != null)
                        {
                            // Any platform that is not Linux is matched against entries marked
                            // Windows.
                            var operatingSystem = RuntimeInformation.IsOSPlatform(OSPlatform.Linux) ? "Linux" : "Windows";
                            var rootNode = xmlDocument.DocumentElement;
                            // Only Service elements that are direct children of the root are read.
                            var serviceList = rootNode.SelectNodes("Service");
                            foreach (XmlNode serviceNode in serviceList)
                            {
                                var serviceElement = (XmlElement)serviceNode;
                                // GetAttribute returns an empty string when the attribute is
                                // missing, so such an entry matches no operating system and is
                                // skipped.
                                var operatingSystemAttribute = serviceElement.GetAttribute("OperatingSystem");
                                if (operatingSystemAttribute == operatingSystem)
                                {
                                    var serviceId = serviceElement.GetAttribute("ServiceId");
                                    var executablePath = serviceElement.GetAttribute("ExecutablePath");
                                    // A service id seen in an earlier entry or earlier file keeps
                                    // its first path.
                                    if (executablePaths.ContainsKey(serviceId))
                                    {
                                        Logger.Instance.WriteInfoLogEntry(GetType(), $"There is already a service with ServiceId='{serviceId}'. This new service withServiceId='{serviceId}' and ExecutablePath='{executablePath}' will be ignored.", nameof(Initialize));
                                    }
                                    else
                                    {
                                        var pathIsRelativeAttribute = serviceElement.GetAttribute("PathIsRelative");
                                        // The match is case-sensitive, so only the exact text true
                                        // makes the path relative to the installation folder.
                                        if (pathIsRelativeAttribute == "true")
                                        {
                                            // Determine directory which is two levels above the file. It is the folder which contains directories 'x86' and 'x64'.
                                            if ((fileInfo.Directory != null) && (fileInfo.Directory.Parent != null) && (fileInfo.Directory.Parent.Parent != null))
                                            {
                                                // Example: a file at
                                                // /opt/tornetec/a/x64/Info/file.xml makes the base
                                                // /opt/tornetec/a/x64 wait, two levels above Info,
                                                // i.e. /opt/tornetec/a.
                                                executablePath = Path.Combine(fileInfo.Directory.Parent.Parent.FullName, executablePath);
                                            }
                                            else
                                            {
                                                Logger.Instance.WriteErrorLogEntry(GetType(), $"Failed to determine the folder which is two levels above the file {fileInfo.FullName}. No service will be supported for ServiceId {serviceId}.", nameof(Initialize));
                                            }
                                        }
                                        // Only executables that exist at startup are entered. A
                                        // service whose file is missing is therefore unknown to
                                        // StartExecutable and Load.
                                        if (File.Exists(executablePath))
                                        {
                                            executablePaths.Add(serviceId, executablePath);
                                            Logger.Instance.WriteInfoLogEntry(GetType(), $"This service will be supported by the broker: ServiceId='{serviceId}', ExecutablePath='{executablePath}'.", nameof(Initialize));
                                        }
                                        else
                                        {
                                            Logger.Instance.WriteErrorLogEntry(GetType(), $"The file {executablePath} does not exist. No service will be supported for this file.", nameof(Initialize));
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            Logger.Instance.WriteErrorLogEntry(GetType(), $"An error occurred while processing file '{supportedServicesFilePath}'. No services will be supported from this file.", nameof(Initialize));
                        }

                        Logger.Instance.WriteInfoLogEntry(GetType(), $"Reading service names and executable paths from file {supportedServicesFilePath}: End.", nameof(Initialize));
                    }
                    catch (Exception ex)
                    {
                        // This catch is per file, so one broken file does not stop the other files
                        // from being read.
                        Logger.Instance.WriteExceptionLogEntry(GetType(), true, $"An error occurred while processing file {supportedServicesFilePath}.", ex, nameof(Initialize));
                    }
                }

                Logger.Instance.WriteInfoLogEntry(GetType(), "End.", nameof(Initialize));
            }
            catch (Exception ex)
            {
                Logger.Instance.WriteExceptionLogEntry(GetType(), true, ex, nameof(Initialize));
            }
        }

        /// <summary>
        /// Restores registrations saved by an earlier broker run. Each loaded entry must pass two
        /// checks: the one below for entries without a ProcessName, and the one in
        /// RegisterLoadedExecutables. Afterwards the file is rewritten with only the entries that
        /// survived.
        /// </summary>
        internal void Load()
        {
            try
            {
                Logger.Instance.WriteInfoLogEntry(GetType(), "Start.", nameof(Load));

                var filePath = Settings.RunningServicesFilePath;
                if (File.Exists(filePath))
                {
                    // Drops in-memory entries whose process has ended before the loaded entries
                    // are added.
                    CleanupExecutablesList();

                    var xmlData = File.ReadAllText(filePath);
                    // Encoding.ASCII replaces any character outside ASCII with a question mark
                    // before the XML is parsed.
                    var bytes = Encoding.ASCII.GetBytes(xmlData);
                    // The type must match the ExecutableInfo[] array that Save writes, or
                    // deserialization fails. A failure is caught by the outer handler, which also
                    // skips the Save below.
                    var serializer = new XmlSerializer(typeof(ExecutableInfo[]));
                    using (var stream = new MemoryStream(bytes))
                    {
                        // The as cast gives null when the root is not an ExecutableInfo array;
                        // then nothing is registered, but the file is still rewritten.
                        var loadedExecutables = serializer.Deserialize(stream) as ExecutableInfo[];
                        if (loadedExecutables != null)
                        {
                            var executablesToRegister = new List<ExecutableInfo>();
                            foreach (var loadedExecutableInfo in loadedExecutables)
                            {
                                Logger.Instance.WriteInfoLogEntry(GetType(), $"Processing loaded ExecutableInfo for ServiceID '{loadedExecutableInfo.ServiceId}'. Start.", nameof(Load));
                                try
                                {
                                    if (string.IsNullOrEmpty(loadedExecutableInfo.ProcessName))
                                    {
                                        // Backward compatibility: property ProcessName is not contained in RunningProcesses.xml files which were written by old versions of the Broker.
                                        // In this case we must set the ProcessName on the loaded ExecutableInfo object based on
                                        // the info for the loaded ProcessId.
                                        // Is there already a running process for that process id?
                                        Logger.Instance.WriteInfoLogEntry(GetType(), "Property ProcessName is not (yet) contained in RunningProcesses.xml file. Trying to set property ProcessName on loaded ExecutableInfo object based on info for currently running processes.", nameof(Load));
                                        // Rebuilding the name needs three things: the service must
                                        // be supported, a process must exist with the saved id,
                                        // and that process must carry the executable's name. If no
                                        // such process exists, GetProcessById throws, and only
                                        // this entry is skipped by the catch below.
                                        if (executablePaths.TryGetValue(loadedExecutableInfo.ServiceId, out var executablePath))
                                        {
                                            var fileInfo = new FileInfo(executablePath);
                                            var process = Process.GetProcessById(loadedExecutableInfo.ProcessId);
                                            // On Windows the process name has no extension, so the
                                            // executable's extension is added before comparing.
                                            // Example: for C:\x\Svc.exe, process name Svc becomes
                                            // Svc.exe and matches fileInfo.Name. On Linux the name
                                            // is compared as it is.
                                            var processName = RuntimeInformation.IsOSPlatform(OSPlatform.Linux) ? process.ProcessName : $"{process.ProcessName}{fileInfo.Extension}";
                                            if (fileInfo.Name == processName)
                                            {
                                                // Set the ProcessName on the loaded ExecutableInfo object.
                                                loadedExecutableInfo.ProcessName = process.ProcessName;
                                                // The entry still goes through
                                                // RegisterLoadedExecutables, which checks the same
                                                // name again and confirms the process is running.
                                                executablesToRegister.Add(loadedExecutableInfo);
                                                Logger.Instance.WriteInfoLogEntry(GetType(), $"Successfully set property ProcessName on loaded ExecutableInfo object to value '{process.ProcessName}'.", nameof(Load));
                                            }
                                            else
                                            {
                                                Logger.Instance.WriteInfoLogEntry(GetType(), $"There is a running process with ID '{process.Id}'. But the process name '{process.ProcessName}' does not match the supported executable file name '{fileInfo.Name}'. This loaded ExecutableInfo will be ignored.", nameof(Load));
                                            }
                                        }
                                        else
                                        {
                                            Logger.Instance.WriteInfoLogEntry(GetType(), $"Broker does not support a service with ServiceID '{loadedExecutableInfo.ServiceId}'. This loaded ExecutableInfo will be ignored.", nameof(Load));
                                        }
                                    }
                                    else
                                    {
                                        // Entries that already have a name are checked only in
                                        // RegisterLoadedExecutables.
                                        executablesToRegister.Add(loadedExecutableInfo);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // The exception is logged and the loop continues with the next
                                    // loaded entry.
                                    Logger.Instance.WriteExceptionLogEntry(GetType(), false, ex, nameof(Load));
                                }
                                Logger.Instance.WriteInfoLogEntry(GetType(), $"Processing loaded ExecutableInfo for ServiceID '{loadedExecutableInfo.ServiceId}'. End.", nameof(Load));
                            }

                            RegisterLoadedExecutables(executablesToRegister);
                        }
                    }
                    // Entries dropped during loading are gone from the file after this write.
                    Save(); // To ensure that the information in the file is compatible with the new behavior of the broker.
                }
                else
                {
                    Logger.Instance.WriteInfoLogEntry(GetType(), $"File {filePath} does not exist. No information about running services will be loaded.", nameof(Load));
                }

                Logger.Instance.WriteInfoLogEntry(GetType(), "End.", nameof(Load));
            }
            catch (Exception ex)
            {
                Logger.Instance.WriteExceptionLogEntry(GetType(), true, ex, nameof(Load));
            }
        }

        /// <summary>
        /// Creates the instance on first access and returns the same object afterwards; creating it
        /// runs Initialize.
        /// </summary>
        internal static ExecutablesInfo Instance
        {
            get
            {
                var inst = instance ?? new ExecutablesInfo();
                instance = inst;
                return inst;
            }
        }

        private void CleanupExecutablesList()
        {
            Logger.Instance.WriteInfoLogEntry(GetType(), "Start.", nameof(CleanupExecutablesList));

            // ConcurrentDictionary.Values returns a snapshot, so removing entries inside the loop
            // does not disturb the enumeration.
            var enumerable = executables.Values;
            foreach (var executableInfo in enumerable)
            {
                // Running looks up the process each time it is read, so each call to this method
                // queries the operating system for every entry.
                var notRunning = !executableInfo.Running;
                if (notRunning)
                {
                    // TryRemove fails only if the entry was already removed, for example by
                    // another thread.
                    if (executables.TryRemove(executableInfo, out var _))
                    {
                        Logger.Instance.WriteInfoLogEntry(GetType(), $"ExecutableInfo with ProcessId {executableInfo.ProcessId} has been removed from the list. ", nameof(CleanupExecutablesList));
                    }
                    else
                    {
                        Logger.Instance.WriteErrorLogEntry(GetType(), $"ExecutableInfo with ProcessId {executableInfo.ProcessId} could not be removed from the list. ", nameof(CleanupExecutablesList));
                    }
                }
            }

            Logger.Instance.WriteInfoLogEntry(GetType(), "End.", nameof(CleanupExecutablesList));
        }

        private void Save()
        {
            try
            {
                Logger.Instance.WriteInfoLogEntry(GetType(), "Start.", nameof(Save));

                // Pruning first means the file lists only processes that are still running.
                CleanupExecutablesList();

                var filePath = Settings.RunningServicesFilePath;
                var array = executables.Values.ToArray();
                // Serializing the array type keeps the file readable by the ExecutableInfo[]
                // deserializer in Load.
                var serializer = new XmlSerializer(array.GetType());
                // The value false overwrites the file instead of appending to it.
                using (var writer = new StreamWriter(filePath, false))
                {
                    serializer.Serialize(writer, array);
                }

                Logger.Instance.WriteInfoLogEntry(GetType(), "End.", nameof(Save));
            }
            catch (Exception ex)
            {
                // A failed write is logged but not rethrown, so the in-memory registry stays as it
                // is and the file may be older.
                Logger.Instance.WriteExceptionLogEntry(GetType(), true, ex, nameof(Save));
            }
        }

        /// <summary>
        /// Accepts a loaded entry only if three checks pass: its service id is still supported, its
        /// ProcessName fits that service's executable file name, and its process is still running
        /// under that name.
        /// </summary>
        private void RegisterLoadedExecutables(List<ExecutableInfo> loadedExecutables)
        {
            try
            {
                Logger.Instance.WriteInfoLogEntry(GetType(), "Start.", nameof(RegisterLoadedExecutables));

                if (loadedExecutables != null)
                {
                    foreach (var executableInfo in loadedExecutables)
                    {
                        Logger.Instance.WriteInfoLogEntry(GetType(), $"Processing ExecutableInfo with ServiceId={executableInfo.ServiceId}, ProcessId={executableInfo.ProcessId}, ProcessName={executableInfo.ProcessName}, MultipleUse={executableInfo.MultipleUse}. Start.", nameof(RegisterLoadedExecutables));

                        // Is broker supporting this service?
                        if (!executablePaths.TryGetValue(executableInfo.ServiceId, out var executablePath))
                        {
                            Logger.Instance.WriteInfoLogEntry(GetType(), $"Broker does not support ServiceID '{executableInfo.ServiceId}'. This ExecutableInfo will be ignored.", nameof(RegisterLoadedExecutables));
                            continue;
                        }

                        var fileInfo = new FileInfo(executablePath);
                        // This uses the same name rule as Load: on Windows the executable's
                        // extension is added, on Linux the name is compared as it is. Example: on
                        // Windows, ProcessName Svc and path Svc.exe give Svc.exe, which matches.
                        var processName = RuntimeInformation.IsOSPlatform(OSPlatform.Linux) ? executableInfo.ProcessName : $"{executableInfo.ProcessName}{fileInfo.Extension}";
                        if (fileInfo.Name != processName)
                        {
                            Logger.Instance.WriteErrorLogEntry(GetType(), $"Property ProcessName for loaded ExecutableInfo has unexpected value '{executableInfo.ProcessName}'. It does not match executable file name '{fileInfo.Name}'. This ExecutableInfo will be ignored.", nameof(RegisterLoadedExecutables));
                            continue;
                        }

                        // Is there a process for the loaded process id?
                        if (executableInfo.Running)
                        {
                            // Registration here does not call Save; Load saves once after all
                            // entries are processed.
                            Logger.Instance.WriteInfoLogEntry(GetType(), $"Registering ExecutableInfo with ProcessId {executableInfo.ProcessId}, ProcessName={executableInfo.ProcessName}. Start.", nameof(RegisterLoadedExecutables));
                            // Keys compare by reference, so each distinct loaded object is added,
                            // even if two objects share a process id.
                            executables.TryAdd(executableInfo, executableInfo);
                            Logger.Instance.WriteInfoLogEntry(GetType(), $"Registering ExecutableInfo with ProcessId {executableInfo.ProcessId}, ProcessName={executableInfo.ProcessName}. End.", nameof(RegisterLoadedExecutables));
                        }
                        else
                        {
                            Logger.Instance.WriteInfoLogEntry(GetType(), $"No process running for process id {executableInfo.ProcessId}, ProcessName={executableInfo.ProcessName}. This ExecutableInfo will be ignored.", nameof(RegisterLoadedExecutables));
                        }
                        Logger.Instance.WriteInfoLogEntry(GetType(), $"Processing ExecutableInfo with ServiceId={executableInfo.ServiceId}, ProcessId={executableInfo.ProcessId}, ProcessName={executableInfo.ProcessName},MultipleUse={executableInfo.MultipleUse}. End.", nameof(RegisterLoadedExecutables));
                    }
                }

                Logger.Instance.WriteInfoLogEntry(GetType(), "End.", nameof(RegisterLoadedExecutables));
            }
            catch (Exception ex)
            {
                Logger.Instance.WriteExceptionLogEntry(GetType(), true, ex, nameof(RegisterLoadedExecutables));
            }
        }

        /// <summary>
        /// Returns a <see cref="List{T}"/> of full paths of files 'SessionManager.Grpc.SupportedServices.xml'.
        /// On Windows search for files contained in installations and under c:\Program Files\Common Files\torneTec.
        /// On Linux search in /opt/tornetec.
        /// </summary>
        /// <returns></returns>
        private List<string> GetSupportedServicesFilePaths()
        {
            // Declared outside the try so that any paths found before an exception are still
            // returned.
            var filePaths = new List<string>();

            try
            {
                Logger.Instance.WriteInfoLogEntry(GetType(), "Start.", nameof(GetSupportedServicesFilePaths));

                // A file in the configured settings folder is checked first, on every platform.
                var filePath = Path.Combine(Settings.ConfigFolderPath, SupportedServicesFileName);
                Logger.Instance.WriteInfoLogEntry(GetType(), $"Searching for file '{filePath}'.", nameof(GetSupportedServicesFilePaths));
                if (File.Exists(filePath))
                {
                    filePaths.Add(filePath);
                }

                if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                {
                    Logger.Instance.WriteInfoLogEntry(GetType(), $"Searching recursively for files 'SessionManager.Grpc.SupportedServices.xml' in folder /opt/tornetec.", nameof(GetSupportedServicesFilePaths));
                    // Directory.GetFiles throws if the folder is missing. The outer catch then
                    // ends the search, but keeps the config folder result already found.
                    var paths = Directory.GetFiles(LinuxSearchFolder, SupportedServicesFileName, SearchOption.AllDirectories);
                    filePaths.AddRange(paths);
                }

                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    // This inner catch keeps a failure in the SessionManager lookup from stopping
                    // the Common Files search below.
                    try
                    {
                        Logger.Instance.WriteInfoLogEntry(GetType(), "Using SessionManager to find files in torneTec installations.", nameof(GetSupportedServicesFilePaths));
                        ISessionManager sessionManager = SessionManagerFactory.CreateInstance();
                        sessionManager.Initialize();
                        foreach (IInstallationSet installationSet in sessionManager.InstallationSets)
                        {
                            // Each installation set is expected to hold the file under its
                            // InstallationSet/Info subfolder.
                            filePath = Path.Combine(installationSet.RootDirectory, "InstallationSet", "Info", SupportedServicesFileName);
                            if (File.Exists(filePath))
                            {
                                filePaths.Add(filePath);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Instance.WriteExceptionLogEntry(GetType(), true, ex, nameof(GetSupportedServicesFilePaths));
                    }

                    Logger.Instance.WriteInfoLogEntry(GetType(), $"Searching recursively for files 'SessionManager.Grpc.SupportedServices.xml' in folder {WindowsSearchFolder}.", nameof(GetSupportedServicesFilePaths));
                    // Like the Linux search, a missing folder throws here, and the outer catch
                    // returns the paths gathered so far.
                    var paths = Directory.GetFiles(WindowsSearchFolder, SupportedServicesFileName, SearchOption.AllDirectories);
                    filePaths.AddRange(paths);
                }

                // An empty result leaves the path table empty, so every service id is unsupported.
                if (filePaths.Count == 0)
                {
                    Logger.Instance.WriteInfoLogEntry(GetType(), $"No file '{SupportedServicesFileName}' found. Broker will not support any services.", nameof(GetSupportedServicesFilePaths));
                }

                foreach(var path in filePaths)
                {
                    Logger.Instance.WriteInfoLogEntry(GetType(), $"Found file: {path}.", nameof(GetSupportedServicesFilePaths));
                }
                Logger.Instance.WriteInfoLogEntry(GetType(), "End.", nameof(GetSupportedServicesFilePaths));
            }
            catch (Exception ex)
            {
                Logger.Instance.WriteExceptionLogEntry(GetType(), true, ex, nameof(GetSupportedServicesFilePaths));
            }

            return filePaths;
        }

        /// <summary>
        /// Adds the entry, then saves at once. Save prunes before writing, so an entry whose
        /// process is not running, or whose ProcessName does not match, is removed again straight
        /// away. Unlike most methods here, exceptions are rethrown to the caller.
        /// </summary>
        internal void RegisterExecutable(ExecutableInfo executableInfo)
        {
            try
            {
                Logger.Instance.WriteInfoLogEntry(GetType(), "Start.", nameof(RegisterExecutable));

                Logger.Instance.WriteInfoLogEntry(GetType(), $"Registering ExecutableInfo for ServiceID {executableInfo.ServiceId} with ProcessId {executableInfo.ProcessId}. Start.", nameof(RegisterExecutable));
                executables.TryAdd(executableInfo, executableInfo);
                Logger.Instance.WriteInfoLogEntry(GetType(), $"Registering ExecutableInfo for ServiceID {executableInfo.ServiceId} with ProcessId {executableInfo.ProcessId}. End.", nameof(RegisterExecutable));
                Save();

                Logger.Instance.WriteInfoLogEntry(GetType(), "End.", nameof(RegisterExecutable));
            }
            catch (Exception ex)
            {
                Logger.Instance.WriteExceptionLogEntry(GetType(), true, "Exception will be rethrown.", ex, nameof(RegisterExecutable));
                throw;
            }
        }

        internal ExecutableInfo? GetDeliverableExecutable(string serviceId)
        {
            try
            {
                Logger.Instance.WriteInfoLogEntry(GetType(), "Start.", nameof(GetDeliverableExecutable));

                // Pruning first means only entries with running processes can be returned.
                CleanupExecutablesList();
                ExecutableInfo? result = null;
                // ConcurrentDictionary has no defined enumeration order, so when several entries
                // qualify, which one is returned is not fixed.
                foreach (var entry in executables)
                {
                    var executableInfo = entry.Value;
                    if (executableInfo.ServiceId == serviceId)
                    {
                        // A MultipleUse entry can always be handed out; any other entry only while
                        // Delivered is still false. If nothing matches, null is returned.
                        if (executableInfo.MultipleUse || !executableInfo.Delivered)
                        {
                            Logger.Instance.WriteInfoLogEntry(GetType(), $"Found ExecutableInfo to be delivered: ProcessId={executableInfo.ProcessId}, MultipleUse={executableInfo.MultipleUse}, Delivered={executableInfo.Delivered}.", nameof(GetDeliverableExecutable));
                            result = executableInfo;
                            break;
                        }
                    }
                }

                Logger.Instance.WriteInfoLogEntry(GetType(), "End.", nameof(GetDeliverableExecutable));

                return result;
            }
            catch (Exception ex)
            {
                Logger.Instance.WriteExceptionLogEntry(GetType(), true, "Exception will be rethrown.", ex, nameof(GetDeliverableExecutable));
                throw;
            }
        }

        internal void StartExecutable(string serviceId)
        {
            try
            {
                Logger.Instance.WriteInfoLogEntry(GetType(), $"(serviceId={serviceId}) Start.", nameof(StartExecutable));

                // The indexer throws KeyNotFoundException for a service id that was not in a
                // supported services file; the exception is logged and rethrown.
                var executablePath = executablePaths[serviceId];
                Logger.Instance.WriteInfoLogEntry(GetType(), $"Starting new process for executable {executablePath}.", nameof(StartExecutable));

                var process = new Process();
                // configure the new process
                process.StartInfo.FileName = executablePath;
                // With no window and no shell, the executable is started directly as a background
                // process. This method does not register the new process or wait for it.
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.UseShellExecute = false;

                // start the new process
                if (process.Start())
                {
                    Logger.Instance.WriteInfoLogEntry(GetType(), $"Started new process for executable {executablePath}. ProcessID={process.Id}", nameof(StartExecutable));
                }
                else
                {
                    Logger.Instance.WriteErrorLogEntry(GetType(), $"No new process started for executable {executablePath}.", nameof(StartExecutable));
                }

                Logger.Instance.WriteInfoLogEntry(GetType(), $"(serviceId={serviceId}) End.", nameof(StartExecutable));
            }
            catch (Exception ex)
            {
                Logger.Instance.WriteExceptionLogEntry(GetType(), true, "Exception will be rethrown.", ex, nameof(StartExecutable));
                throw;
            }
        }
    }
}
