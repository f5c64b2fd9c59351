/*
 * Adapts the abstract Logger to the SessionManager.Logger singleton: every override forwards to
 * that wrapped instance and does nothing while Enabled is false. Construction also logs
 * diagnostics about the executing assembly and process: location, file version, runtime version,
 * referenced core libraries, target framework and a module scan. Any failure while collecting them
 * is logged and ignored, so the adapter is still created.
 */
using System;

namespace torneTec.SessionManager.Logging
{
    internal class NLogLogger : Logger
    {
        /// <summary>
        /// The SessionManager.Logger singleton that receives every entry and holds the log file
        /// path.
        /// </summary>
        private readonly SessionManager.Logger wrappedLogger;

        internal NLogLogger()
        {
            // Start and End are logged outside the try. An exception from
            // SessionManager.Logger.Instance here therefore escapes to CreateLogger, which falls
            // back to LogItemServer.
            SessionManager.Logger.Instance.WriteInfoLogEntry(GetType(), "Start.");
            try
            {
                wrappedLogger = SessionManager.Logger.Instance;
                wrappedLogger.WriteInfoLogEntry(GetType(), "Note: NLogLogger wraps the created instance of type SessionManager.Logger.");
                wrappedLogger.WriteInfoLogEntry(GetType(), "Some infos for executing SessionManager assembly will follow:");

                System.Reflection.Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                wrappedLogger.WriteInfoLogEntry(GetType(), "SessionManager Location:'" + executingAssembly.Location + "'");
                
                // Assembly.Location is empty when the assembly was not loaded from a file, for
                // example from a single-file bundle. The version lookup then uses
                // SessionManager.dll in the installation bin directory instead.
                string executingAssemblyLocation = string.IsNullOrEmpty(executingAssembly.Location) ? System.IO.Path.Combine(Constants.InstallationManagerBinDirectory, "SessionManager.dll") : executingAssembly.Location;
                if (string.IsNullOrEmpty(executingAssembly.Location))
                {
                    wrappedLogger.WriteInfoLogEntry(GetType(), @"Assembly.Location is empty for SessionManager. Assuming the location is '" + executingAssemblyLocation + @"'.");
                }
                System.Diagnostics.FileVersionInfo fvi = System.Diagnostics.FileVersionInfo.GetVersionInfo(executingAssemblyLocation);
                wrappedLogger.WriteInfoLogEntry(GetType(), "SessionManager FullName:'" + executingAssembly.FullName + "'");
                wrappedLogger.WriteInfoLogEntry(GetType(), "SessionManager FileVersion:'" + fvi.FileVersion + "'");
                wrappedLogger.WriteInfoLogEntry(GetType(), "SessionManager ImageRuntimeVersion:'" + executingAssembly.ImageRuntimeVersion + "'");
                
                System.Reflection.AssemblyName[] referencedAssemblies = executingAssembly.GetReferencedAssemblies();
                // FirstOrDefault yields null when no reference name starts with the prefix, so
                // each of the two lines below is written only when that reference exists.
                System.Reflection.AssemblyName mscorlib = System.Linq.Enumerable.FirstOrDefault(referencedAssemblies, refAssembly => refAssembly.FullName.StartsWith("mscorlib,"));

                if (mscorlib != null)
                {
                    wrappedLogger.WriteInfoLogEntry(GetType(), "Referenced mscorlib: '" + mscorlib.FullName + "'.");
                }
                System.Reflection.AssemblyName netstandard = System.Linq.Enumerable.FirstOrDefault(referencedAssemblies, refAssembly => refAssembly.FullName.StartsWith("netstandard,"));
                if (netstandard != null)
                {
                    wrappedLogger.WriteInfoLogEntry(GetType(), "Referenced netstandard: '" + netstandard.FullName + "'.");
                }


                // Without a TargetFrameworkAttribute the logged name is an empty string.
                string targetFrameworkName = System.Reflection.CustomAttributeExtensions.GetCustomAttribute<System.Runtime.Versioning.TargetFrameworkAttribute>(executingAssembly) != null
                    ? System.Reflection.CustomAttributeExtensions.GetCustomAttribute<System.Runtime.Versioning.TargetFrameworkAttribute>(executingAssembly).FrameworkName
                    : string.Empty;
                wrappedLogger.WriteInfoLogEntry(GetType(), "SessionManager TargetFramework:'" + 
                                    targetFrameworkName
                                    + "'");
                // Becomes true as soon as any module loaded in the current process has a name
                // starting with "netstandard.dll"; the loop stops at the first match.
                bool executingOnNet5Core = false;
                foreach (var m in System.Linq.Enumerable.Cast<System.Diagnostics.ProcessModule>(System.Diagnostics.Process.GetCurrentProcess().Modules))
                {
                    if (m.ModuleName.StartsWith("netstandard.dll"))
                    {
                        executingOnNet5Core = true;
                        break;
                    } 
                }
                wrappedLogger.WriteInfoLogEntry(GetType(), $"Current process is a .NET Core process: '{executingOnNet5Core}'");
            }
            catch (Exception e)
            {
                // Entries written before the failure stay in the log; the failure is logged as an
                // error and construction carries on.
                SessionManager.Logger.Instance.WriteExceptionLogEntry(GetType(), true, "An error occurred while collecting infos for SessionManage assembly. The exception was caught and the method will continue.", e);
            }
            SessionManager.Logger.Instance.WriteInfoLogEntry(GetType(), "End.");
        }

        /// <summary>
        /// Both accessors delegate to the wrapped logger, so this class keeps no path of its own.
        /// </summary>
        public override string LogFilePath
        {
            get
            {
                return this.wrappedLogger.LogFilePath;
            }
            protected set
            {
                this.wrappedLogger.LogFilePath = value;
            }
        }

        /// <summary>
        /// A null or empty name is ignored; otherwise the thread id and name go to LogToCustomFile.
        /// </summary>
        internal override void WriteToCustomLogFile(string customLogFileName, int relevantThreadId)
        {
            if (!string.IsNullOrEmpty(customLogFileName))
            {
                wrappedLogger.LogToCustomFile(relevantThreadId, customLogFileName);
            }
        }

        /// <summary>
        /// While Enabled is false, this and the other Log overrides return without reaching the
        /// wrapped logger.
        /// </summary>
        public override void LogInfo(string message)
        {
            if (this.Enabled)
            {
                this.wrappedLogger.WriteInfoLogEntry(message);
            }
        }

        public override void LogError(string message)
        {
            if (this.Enabled)
            {
                this.wrappedLogger.WriteErrorLogEntry(message);
            }
        }

        /// <summary>
        /// Message "Delete file?" with response "Yes" gives "Delete file?. UserResponse: Yes". This
        /// is written as an error entry when error is true and as info otherwise.
        /// </summary>
        public override void LogUserResponse(string message, bool error, string userResponse)
        {
            if (this.Enabled)
            {
                if (error)
                {
                    this.wrappedLogger.WriteErrorLogEntry(message + ". UserResponse: " + userResponse);
                }
                else
                {
                    this.wrappedLogger.WriteInfoLogEntry(message + ". UserResponse: " + userResponse);
                }
            }
        }

        public override void LogException(bool error, string message, Exception ex)
        {
            if (this.Enabled)
            {
                this.wrappedLogger.WriteExceptionLogEntry(error, message, ex);
            }
        }
    }
}
