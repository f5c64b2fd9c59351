using System;
using System.IO;
using System.Linq;
using System.Reflection;
using torneTec.Common.Windows.Frame;
using torneTec.Common.Windows.Frame.Environment;
using Xunit;

namespace Tests.FrameEnvironment
{
    /// <summary>
    /// The frame's start as FrameApplication runs it: EnvironmentFactory builds the environment, which
    /// reads the plug-in files (the one beside the executable and those in its FramePlugins folder);
    /// the licence checks then refuse, since the licence information lists no licence. The environment
    /// needs the session manager in the installation folder (as on the README): the test puts the
    /// built SessionManager.dll there when none is installed.
    /// </summary>
    [Collection("torneTec installation folder")]
    public class FrameEnvironmentTests : IDisposable
    {
        private static readonly string[] PlugIns = { "NXFrameHelpBackstage", "NXFrameLogViewer", "NXFrameSettingsManager", "NXFrameUndoManager" };

        private readonly string directory;
        private readonly string mainFile;
        private readonly string pluginFolder;
        private readonly bool mainFileCreated;
        private readonly string installedSessionManager;

        public FrameEnvironmentTests()
        {
            // The environment looks where the configuration does: beside the entry executable.
            string executable = (Assembly.GetEntryAssembly() ?? typeof(EnvironmentFactory).Assembly).Location;
            directory = Path.GetDirectoryName(executable);
            mainFile = Path.Combine(directory, Path.GetFileNameWithoutExtension(executable) + ".Plugins.xml");
            pluginFolder = Path.Combine(directory, "FramePlugins");
            if (!File.Exists(mainFile))
            {
                File.WriteAllText(mainFile, "<plugins/>");
                mainFileCreated = true;
            }
            Directory.CreateDirectory(pluginFolder);

            string binFolder = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows)
                ? Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonProgramFiles), "torneTec", "InstallationManager", "bin")
                : "/opt/tornetec/common/installationmanager/bin/";
            string sessionManager = Path.Combine(binFolder, "SessionManager.dll");
            if (!File.Exists(sessionManager))
            {
                Directory.CreateDirectory(binFolder);
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SessionManager.dll"), sessionManager);
                installedSessionManager = sessionManager;
            }
            File.WriteAllText(Path.Combine(pluginFolder, "Test.Plugins.xml"),
                "<plugins>" + string.Join("", PlugIns.Select((p, i) => $"<component assembly=\"{p}\" priority=\"{i}\"/>"))
                + "<component assembly=\"Disabled.Plugin\" enabled=\"false\"/></plugins>");
        }

        public void Dispose()
        {
            Directory.Delete(pluginFolder, true);
            if (installedSessionManager != null)
            {
                File.Delete(installedSessionManager);
            }
            if (mainFileCreated)
            {
                File.Delete(mainFile);
            }
        }

        [Fact]
        public void Environment_FindsPlugInsOfThePlugInFolder_AndTheLicenceChecksRefuse()
        {
            IEnvironment environment = new EnvironmentFactory().Create(new string[0], out int exitCode);
            Assert.NotNull(environment);
            Assert.Equal(0, exitCode);
            try
            {
                // Highest priority first; the disabled entry is not listed.
                Assert.Equal(Enumerable.Reverse(PlugIns), environment.PluginLoader.Components.Select(c => c.AssemblyName));

                Assert.False(environment.Configuration.CanStart(out string reason, out _, out int startExitCode));
                Assert.Contains("licence", reason);
                Assert.NotEqual(0, startExitCode);

                // Each plug-in assembly is found and loaded, and its licence check refuses to create
                // the component (the name stays the requested one: nothing was created).
                foreach (IFrameComponentLoader component in environment.PluginLoader.Components)
                {
                    Assert.Null(component.Load());
                    Assert.DoesNotContain(", Version=", component.AssemblyName);
                }
                Assert.Subset(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToHashSet(), PlugIns.ToHashSet());
            }
            finally
            {
                environment.Shutdown();
            }
        }

        [Fact]
        public void Environment_WithoutThePlugInFileBesideTheExecutable_CancelsTheStart()
        {
            if (!mainFileCreated)
            {
                return;
            }
            File.Delete(mainFile);

            Assert.Null(new EnvironmentFactory().Create(null, out int exitCode));
            Assert.Equal(10, exitCode);
        }
    }
}
