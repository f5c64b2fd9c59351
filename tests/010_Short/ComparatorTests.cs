using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Tests.AutosarCompare;
using torneTec.AutosarCompare.Components.Comparator.Comparisons;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Settings;
using torneTec.AutosarCompare.Core.Undo;
using torneTec.Common.Configuration;
using Xunit;
using UndoManager = torneTec.Common.UndoService.UndoManager;

namespace Tests.Comparator
{
    /// <summary>
    /// Part 010: the comparison of two ARXML models (Left: Speed VALUE, Torque; Right: Speed
    /// BOOLEAN, Voltage), the diff report, and one transfer with undo and redo.
    /// </summary>
    // The AUTOSAR schema manager's descriptor list is shared: these tests read models one at a time.
    [Collection("AUTOSAR model")]
    public class ComparatorTests
    {
        private sealed class LocalSettings : IReadWriteSettingsProvider
        {
            public IReadSettings ReadSettings { get; } = new ReadSettings();
            public IWriteSettings WriteSettings { get; } = new WriteSettings();
        }

        private static string Data(string name) =>
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutosarCompareData", name);

        [Fact]
        public void MetaDataOfAllClassesKnowsTheirPropertyNames()
        {
            // The options pages check a typed AUTOSAR property name against this metadata.
            Assert.True(AutosarMetaData.Instance.IsPropertyName("ShortName"));
            Assert.False(AutosarMetaData.Instance.IsPropertyName("NoSuchProperty"));
        }

        [Fact]
        public void ComparesWritesDiffReportAndTransfersWithUndoRedo()
        {
            _ = TestAppEnvironment.Instance;
            if (!CoreServices.IsRegistered<IReadWriteSettingsProvider>())
                CoreServices.Register<IReadWriteSettingsProvider>(new LocalSettings());
            var dir = Path.Combine(Path.GetTempPath(), "Comparator_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var left = Path.Combine(dir, "Left.arxml");
            var right = Path.Combine(dir, "Right.arxml");
            File.Copy(Data("Left.arxml"), left);
            File.Copy(Data("Right.arxml"), right);

            // IComparator.CompareFiles(left, right, interactive: false) without the frame component
            // (Mono cannot load the WPF options page types of the Comparator class).
            IAutosarRootComparison root = AutosarRootComparison.Create(new FileInfo(left), new FileInfo(right));
            var undoManager = new UndoManager();
            root.UndoStack = undoManager.CreateStack();
            root.UndoStack.IsActive = true;

            Assert.Equal(ComparisonResult.ChildrenDifferent, root.TryFindComparisonForAutosarPath("/Types/Speed").Result);
            Assert.Equal(ComparisonResult.OnlyLeft, root.TryFindComparisonForAutosarPath("/Types/Torque").Result);
            Assert.Equal(ComparisonResult.OnlyRight, root.TryFindComparisonForAutosarPath("/Types/Voltage").Result);

            // The diff report (/DiffReport) lists the changed, removed and added element.
            var report = new FileInfo(Path.Combine(dir, "DiffReport.xml"));
            Assert.True(root.CanSaveReport());
            try
            {
                root.SaveReport(report);
            }
            catch (TypeInitializationException) when (Type.GetType("Mono.Runtime") != null)
            {
                // The report is written; the "report saved" message that follows builds its link
                // menu with WPF types, which Mono does not load.
            }
            var items = XDocument.Load(report.FullName).Descendants().Where(e => e.Attribute("Result") != null).ToList();
            Assert.Contains(items, i => (string)i.Attribute("LeftName") == "Torque" && (string)i.Attribute("Result") == "LeftOrphan");
            Assert.Contains(items, i => (string)i.Attribute("RightName") == "Voltage" && (string)i.Attribute("Result") == "RightOrphan");
            Assert.Contains(items, i => (string)i.Attribute("LeftValue") == "VALUE" && (string)i.Attribute("RightValue") == "BOOLEAN"
                                        && (string)i.Attribute("Result") == "Different");

            // Transfer the removed element from left to right, undo it, redo it.
            using (root.UndoStack.Record("Transfer"))
            {
                root.TryFindComparisonForAutosarPath("/Types/Torque").Transfer(Side.Left);
            }
            Assert.Equal(ComparisonResult.Equal, root.TryFindComparisonForAutosarPath("/Types/Torque").Result);
            Assert.True(root.RightIsDirty);

            undoManager.Commands.Undo(1);
            Assert.Equal(ComparisonResult.OnlyLeft, root.TryFindComparisonForAutosarPath("/Types/Torque").Result);

            undoManager.Commands.Redo(1);
            Assert.Equal(ComparisonResult.Equal, root.TryFindComparisonForAutosarPath("/Types/Torque").Result);
        }
    }
}
