/*
 * Finds the repository root by walking up from the test's base directory to the folder holding the
 * solution file. From there it builds paths to Debug net10.0 build outputs and runs them as
 * "dotnet <dll> [argument]". Each started process gets TORNETEC_IM_DATA_DIRECTORY, by default the
 * "data" folder below its working folder. StartBroker removes an old port file before starting, so
 * its wait succeeds only once the new broker writes one. WaitFor polls every 100 ms for up to 30
 * seconds. Stop kills a process tree and waits up to 10 seconds; the id overload accepts a process
 * that is already gone.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using torneTec.SessionManager.Grpc;

namespace Services.Tests
{
    /// <summary>
    /// Starts the built service programs of the repository and stops them again.
    /// </summary>
    internal static class ServiceProcesses
    {
        /// <summary>
        /// The value is recomputed on every access. It throws an InvalidOperationException when no
        /// parent folder holds the solution file.
        /// </summary>
        internal static string RepositoryRoot
        {
            get
            {
                var directory = new DirectoryInfo(AppContext.BaseDirectory);
                while (directory != null && !File.Exists(Path.Combine(directory.FullName, "torneTec.sln")))
                {
                    directory = directory.Parent;
                }
                return directory?.FullName ?? throw new InvalidOperationException("torneTec.sln not found above " + AppContext.BaseDirectory);
            }
        }

        internal static string Output(string partFolder, string assemblyName)
        {
            // For example, Output("X", "Y") gives <root>/X/bin/Debug/net10.0/Y.dll. Only outputs
            // of a Debug build for net10.0 are found.
            return Path.Combine(RepositoryRoot, partFolder, "bin", "Debug", "net10.0", assemblyName + ".dll");
        }

        /// <summary>
        /// Starts the session manager broker and waits until it has written its port file.
        /// </summary>
        internal static Process StartBroker(string workingDirectory, string installationManagerDataDirectory = null)
        {
            // Without this delete, a port file left by an earlier broker would satisfy the wait
            // below at once.
            if (File.Exists(IspAppSettingsProvider.BrokerPortFilePath))
            {
                File.Delete(IspAppSettingsProvider.BrokerPortFilePath);
            }
            var broker = Start(Output("051_torneTecSessionManagerGrpcBroker", "torneTec.SessionManager.Grpc.Broker"), workingDirectory, installationManagerDataDirectory);
            // The length check is also needed: the file can exist before its port has been written
            // into it.
            WaitFor(() => File.Exists(IspAppSettingsProvider.BrokerPortFilePath) && File.ReadAllText(IspAppSettingsProvider.BrokerPortFilePath).Length > 0, "the broker's port file");
            return broker;
        }

        internal static Process Start(string dllPath, string workingDirectory, string installationManagerDataDirectory = null, string argument = null)
        {
            // UseShellExecute must be false for the Environment entries set below to take effect.
            var startInfo = new ProcessStartInfo("dotnet")
            {
                UseShellExecute = false,
                WorkingDirectory = workingDirectory,
            };
            // The session manager's data folder (installation sets, log) of the started processes
            // and of the services that the broker starts.
            startInfo.Environment["TORNETEC_IM_DATA_DIRECTORY"] = installationManagerDataDirectory ?? Path.Combine(workingDirectory, "data");
            // The dll comes first and the optional argument after it. ArgumentList passes each
            // item as one argument, so paths with blanks need no quoting.
            startInfo.ArgumentList.Add(dllPath);
            if (argument != null)
            {
                startInfo.ArgumentList.Add(argument);
            }
            return Process.Start(startInfo);
        }

        internal static void WaitFor(Func<bool> condition, string what)
        {
            // The condition is tested before the first sleep, so a condition that is already met
            // returns at once.
            var deadline = DateTime.UtcNow.AddSeconds(30);
            while (!condition())
            {
                if (DateTime.UtcNow > deadline)
                {
                    throw new TimeoutException("Timed out waiting for " + what + ".");
                }
                Thread.Sleep(100);
            }
        }

        internal static void Stop(Process process)
        {
            // A null process or one that has already exited is left alone.
            if (process != null && !process.HasExited)
            {
                process.Kill(true);
                // A timeout here throws nothing; the return value of WaitForExit is ignored.
                process.WaitForExit(10000);
            }
        }

        internal static void Stop(int processId)
        {
            try
            {
                // GetProcessById throws an ArgumentException when no process with that id is
                // running.
                Stop(Process.GetProcessById(processId));
            }
            catch (ArgumentException)
            {
                // Already gone.
            }
        }
    }
}
