using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Prism.Ioc;
using torneTec.InstallationManager.Interfaces;
using torneTec.SessionManager;

namespace torneTec.InstallationManager
{
    /// <summary>What the installation runs the program for (/ExecuteSetupActions): the folders the installation manager writes to.</summary>
    internal static class SetupActions
    {
        /// <summary>Creates the folder of the session manager's log (the data folder's Log).</summary>
        internal static void CreateLoggingDirectory(bool logErrors)
        {
            try
            {
                Directory.CreateDirectory(Path.Combine(Constants.ProgramDataTornetecInstallationManagerDataFolder, "Log"));
            }
            catch (Exception ex) when (logErrors)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(SetupActions), true, ex, nameof(CreateLoggingDirectory));
            }
        }

        internal static void Execute()
        {
            CreateLoggingDirectory(true);
            Directory.CreateDirectory(Constants.ProgramDataTornetecInstallationManagerConfigFolder);
            Directory.CreateDirectory(Constants.ProgramDataTornetecInstallationManagerDataFolder);
        }
    }

    internal static class ShellExtensions
    {
        /// <summary>The innermost exception.</summary>
        internal static Exception GetRootException(this Exception exception)
        {
            while (exception?.InnerException != null)
            {
                exception = exception.InnerException;
            }
            return exception;
        }

        /// <summary>Deconstructs a pair (the framework's own Deconstruct came with .NET Core).</summary>
        internal static void Deconstruct<TKey, TValue>(this KeyValuePair<TKey, TValue> pair, out TKey key, out TValue value)
        {
            key = pair.Key;
            value = pair.Value;
        }
    }
}
