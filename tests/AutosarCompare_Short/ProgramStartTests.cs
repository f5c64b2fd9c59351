using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using torneTec.AutosarCompare.Core.Environment;
using torneTec.Common.Windows.Frame;
using torneTec.Common.Windows.Frame.Environment;
using Xunit;

namespace Tests.AutosarCompare
{
    /// <summary>
    /// The start of the AUTOSAR compare program (torneTecAutosarCompare) as far as it runs without WPF:
    /// the program's environment factory (015 over 105) reads the program's plug-in file, and its
    /// configuration opens the program's UI configuration for 101's UiConfigReader. Both files come from
    /// the program's build output (copied here by the project reference) and are put beside the entry
    /// executable under its name, where the frame looks for them. UiConfigReader itself does not load
    /// under Mono (its ApplicationModel implements interfaces with WPF types), and the licence checks
    /// refuse every component, so no component is created and none exports anything.
    /// </summary>
    [Collection("torneTec installation folder")]
    public class ProgramStartTests : IDisposable
    {
        private static readonly string[] Suffixes = { ".Plugins.xml", ".UIConfig.xml" };

        private readonly string stem;
        private readonly string installedSessionManager;

        public ProgramStartTests()
        {
            string executable = (Assembly.GetEntryAssembly() ?? typeof(EnvironmentFactory).Assembly).Location;
            stem = Path.Combine(Path.GetDirectoryName(executable), Path.GetFileNameWithoutExtension(executable));
            foreach (string suffix in Suffixes)
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "torneTecAutosarCompare" + suffix), stem + suffix, true);
            }

            // The environment needs the session manager in the installation folder (as on the README).
            string sessionManager = "/opt/tornetec/common/installationmanager/bin/SessionManager.dll";
            if (!File.Exists(sessionManager))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(sessionManager));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SessionManager.dll"), sessionManager);
                installedSessionManager = sessionManager;
            }
        }

        public void Dispose()
        {
            foreach (string suffix in Suffixes)
            {
                File.Delete(stem + suffix);
            }
            if (installedSessionManager != null)
            {
                File.Delete(installedSessionManager);
            }
        }

        [Fact]
        public void ProgramStart_ListsTheUndoManagerFirst_AndFindsItsUiConfiguration()
        {
            IEnvironment environment = new AppEnvironmentFactory().Create(new string[0], out int exitCode);
            Assert.NotNull(environment);
            Assert.Equal(0, exitCode);
            try
            {
                // The undo manager connects first: it exports IUndoManager in that phase, and
                // CommandLine takes it there for the document windows' undo stacks.
                Assert.Equal(
                    new[]
                    {
                        "NXFrameUndoManager", "torneTec.AutosarCompare.Components.CommandLine", "torneTec.AutosarCompare.Components.Comparator",
                        "torneTec.AutosarCompare.Components.ComparisonViewer", "torneTec.AutosarCompare.Components.RuleBasedMerger",
                    },
                    environment.PluginLoader.Components.Select(c => c.AssemblyName));

                // Without this stream UiConfigReader cancels the start (NoUiConfig, 11). It must be
                // well-formed XML and places the undo manager's two drop-down buttons.
                using (Stream uiConfig = environment.Configuration.CreateUiConfigStream())
                {
                    Assert.NotNull(uiConfig);
                    Assert.Equal(
                        new[] { "NXFrameUndoManager.Control.UndoList", "NXFrameUndoManager.Control.RedoList" },
                        XDocument.Load(uiConfig).Descendants("splitpopupbutton").Select(e => (string)e.Attribute("commandid")));
                }

                // The undo manager's assembly is found beside the program and loaded; its licence
                // check refuses, so the component is not created (the name stays the requested one).
                IFrameComponentLoader undoManager = environment.PluginLoader.Components[0];
                Assert.Null(undoManager.Load());
                Assert.Equal("NXFrameUndoManager", undoManager.AssemblyName);
                Assert.Contains(AppDomain.CurrentDomain.GetAssemblies(), a => a.GetName().Name == "NXFrameUndoManager");
            }
            finally
            {
                environment.Shutdown();
            }
        }
    }
}
