using System;
using System.IO;
using System.Linq;
using Tests.AutosarCompare;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.Comparator.Comparisons;
using torneTec.AutosarCompare.Components.ComparisonViewer;
using torneTec.AutosarCompare.Components.ComparisonViewer.Controls;
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Settings;
using torneTec.Common.Configuration;
using Xunit;
using UndoManager = torneTec.Common.UndoService.UndoManager;

namespace Tests.ComparisonViewer
{
    /// <summary>
    /// Part 012: the view model of a comparison document over the comparison of the two ARXML
    /// models (Left: Speed VALUE, Torque; Right: Speed BOOLEAN, Voltage): the tree filters and the
    /// next/previous difference navigation with its history. The views themselves are WPF.
    /// </summary>
    [Collection("AUTOSAR model")]
    public class ComparisonViewerTests
    {
        private sealed class LocalSettings : IReadWriteSettingsProvider
        {
            public IReadSettings ReadSettings { get; } = new ReadSettings();
            public IWriteSettings WriteSettings { get; } = new WriteSettings();
        }

        private static AutosarRootComparisonViewModel OpenDocument(out IAutosarRootComparison root, string data = null)
        {
            _ = TestAppEnvironment.Instance;
            if (!CoreServices.IsRegistered<IReadWriteSettingsProvider>())
                CoreServices.Register<IReadWriteSettingsProvider>(new LocalSettings());
            data = data ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutosarCompareData");
            root = AutosarRootComparison.Create(new FileInfo(Path.Combine(data, "Left.arxml")), new FileInfo(Path.Combine(data, "Right.arxml")));
            return new AutosarRootComparisonViewModel(root, null);
        }

        private static DiffMergeItem Item(ComparisonViewModel viewModel, IAutosarRootComparison root, string path)
        {
            var comparison = root.TryFindComparisonForAutosarPath(path);
            return viewModel.GetAllItems().Single(item => item.Comparison == comparison);
        }

        [Fact]
        public void FiltersShowOnlyTheRowsOfTheChosenKind()
        {
            var viewModel = OpenDocument(out var root);
            var speed = Item(viewModel, root, "/Types/Speed");
            var torque = Item(viewModel, root, "/Types/Torque");
            var voltage = Item(viewModel, root, "/Types/Voltage");
            Assert.True(viewModel.Items.Single().IsLeftExpanded);

            viewModel.CurrentFilter = Filter.ShowLeftOrphans;
            Assert.True(viewModel.CheckIsVisibleForCurrentFilter(torque));
            Assert.False(viewModel.CheckIsVisibleForCurrentFilter(voltage));
            Assert.False(viewModel.CheckIsVisibleForCurrentFilter(speed));

            viewModel.CurrentFilter = Filter.ShowRightOrphans;
            Assert.True(viewModel.CheckIsVisibleForCurrentFilter(voltage));
            Assert.False(viewModel.CheckIsVisibleForCurrentFilter(torque));

            // Speed differs only below itself (its category): it stays as the path to that row.
            viewModel.CurrentFilter = Filter.ShowDiffsButNoOrphans;
            Assert.True(speed.IsLeftIndirectDiff && !speed.IsLeftDiff);
            Assert.True(viewModel.CheckIsVisibleForCurrentFilter(speed));
            Assert.False(viewModel.CheckIsVisibleForCurrentFilter(torque));

            // The root row is never filtered away.
            Assert.True(viewModel.CheckIsVisibleForCurrentFilter(viewModel.Items.Single()));
        }

        [Fact]
        public void NavigatesDifferencesInTreeOrderAndKeepsAHistory()
        {
            var viewModel = OpenDocument(out var root);
            Func<DiffMergeItem, bool> isDiff = item => (item.IsLeftDiff || item.IsRightDiff) && item.CanTransfer;
            var torque = Item(viewModel, root, "/Types/Torque");
            var voltage = Item(viewModel, root, "/Types/Voltage");

            // The first difference is the changed category inside Speed.
            var first = viewModel.GetNext(isDiff);
            Assert.Equal(ComparisonResult.Different, first.Comparison.Result);
            Assert.Contains(root.TryFindComparisonForAutosarPath("/Types/Speed"), first.Comparison.Ancestors);
            first.ExpandParentBranch();
            Assert.True(first.Parent.IsLeftExpanded && first.Parent.IsRightExpanded);

            viewModel.FocusedItem = first;
            var second = viewModel.GetNext(isDiff);
            Assert.Same(torque, second);
            viewModel.FocusedItem = second;
            Assert.Same(voltage, viewModel.GetNext(isDiff));
            Assert.Same(first, viewModel.GetPrevious(isDiff));

            // Going back and focusing another row drops the forward entries.
            Assert.Equal(new[] { first.Comparison, torque.Comparison }, viewModel.NavigationHistory);
            viewModel.CurrentNavigationItem = viewModel.NavigationHistory.First;
            viewModel.FocusedItem = voltage;
            Assert.Equal(new[] { first.Comparison, voltage.Comparison }, viewModel.NavigationHistory);

            // Tracking is off while back/forward move the focus.
            viewModel.SuppressNavigationTracking = true;
            viewModel.FocusedItem = torque;
            viewModel.SuppressNavigationTracking = false;
            Assert.Equal(2, viewModel.NavigationHistory.Count);
        }
        [Fact]
        public void CopiesARowToTheWritableSideAsOneUndoStep()
        {
            var viewModel = OpenDocument(out var root);
            var undoManager = new UndoManager();
            root.UndoStack = undoManager.CreateStack();
            root.UndoStack.IsActive = true;
            var torque = Item(viewModel, root, "/Types/Torque");

            // A read-only target side refuses the copy.
            viewModel.IsRightReadOnly = true;
            Assert.False(torque.CopyToCommand.CanExecute(Side.Left));
            viewModel.IsRightReadOnly = false;
            Assert.True(torque.CopyToCommand.CanExecute(Side.Left));

            torque.CopyToCommand.Execute(Side.Left);
            Assert.Equal(ComparisonResult.Equal, torque.Comparison.Result);
            Assert.False(torque.IsLeftOrphan || torque.IsLeftDiff);
            Assert.True(root.RightIsDirty);
            Assert.Contains("*", viewModel.GetTitle());
            // The copy and the view's selection and refresh steps form one user action.
            Assert.Equal(1, undoManager.Commands.UndoStackSize);
            Assert.Equal("Copy to Right", undoManager.Commands.CurrentUndoDescription);
        }

        [Fact]
        public void AReloadThatCannotLoadAFileEndsTheDataUpdate()
        {
            var dir = Path.Combine(Path.GetTempPath(), "ComparisonViewer_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (var name in new[] { "Left.arxml", "Right.arxml" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutosarCompareData", name), Path.Combine(dir, name));
            var viewModel = OpenDocument(out _, dir);

            // The left file is gone when the user reloads: the load error is reported and the
            // view is no longer held in its data update.
            File.Delete(Path.Combine(dir, "Left.arxml"));
            try
            {
                viewModel.ReloadDocuments();
            }
            catch (FileNotFoundException) when (Type.GetType("Mono.Runtime") != null)
            {
                // The load error's message box needs WPF, which Mono does not load.
            }
            Assert.False(viewModel.IsInDataUpdate);
        }
    }
}
