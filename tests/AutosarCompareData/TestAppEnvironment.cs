/*
 * Gives the AUTOSAR compare core a fixed environment for a non-interactive console host, and
 * serves as the logger for every name, keeping messages in Log. Instance is built once, when the
 * type is first used, and replaces any environment provider already registered in CoreServices.
 */
using System;
using System.Collections.Generic;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Console;
using torneTec.AutosarCompare.Core.Environment;
using torneTec.Common.TraceLog;

namespace Tests.AutosarCompare
{
    /// <summary>
    /// The environment a non-interactive AUTOSAR compare run sees (the frame is not started in
    /// tests): the core's messages go to the console host client, else to <see cref="Log"/>.
    /// </summary>
    internal sealed class TestAppEnvironment : IAppEnvironmentProvider, ILogger
    {
        /// <summary>
        /// Touching Instance is what registers this environment; nothing else does.
        /// </summary>
        public static readonly TestAppEnvironment Instance = Install();

        public readonly List<string> Log = new List<string>();

        private static TestAppEnvironment Install()
        {
            var environment = new TestAppEnvironment();
            // Unregistered first, so this instance replaces a provider that is already present.
            CoreServices.Unregister<IAppEnvironmentProvider>();
            CoreServices.Register<IAppEnvironmentProvider>(environment);
            return environment;
        }

        public string BinDirectory => AppDomain.CurrentDomain.BaseDirectory;
        public string TempDir => System.IO.Path.GetTempPath();
        public string UserWorkDir => System.IO.Path.GetTempPath();
        public string PatchInfoDir => System.IO.Path.GetTempPath();
        public string ProductName => "torneTecAutosarCompare";
        public Version BuildVersion => new Version(1, 0);
        public string TechnicalVersion => "1.0";
        public string ReleaseVersion => "Test";
        public bool IsInteractiveInstance => false;
        public bool IsConsoleHost => true;
        public IConsoleHostClientLogger ConsoleHostClientLogger { get; } = new ConsoleHostClientLogger();
        /// <summary>
        /// Every logger name gets this same object, so all messages end up in one list.
        /// </summary>
        public ILogger GetLogger(string name) => this;
        public void ShowHelp(AppModule module, int contextId) { }
        // The licence is not granted in tests.
        public bool CheckLicense() => false;

        string ILogger.Name => "Test";
        /// <summary>
        /// Every level is enabled, so no message is filtered out.
        /// </summary>
        bool ILogger.IsEnabled(LogLevel level) => true;
        void ILogger.Log(LogLevel level, string message)
        {
            // List<T> is not thread-safe, so additions are serialized on the list itself.
            lock (Log) Log.Add(message);
        }
    }
}
