/*
 * Presents a partial comparison as a read-only comparison view. Files, schemas and the Autosar
 * root comparison come from the partial comparison's RootComparison. The minor-differences set is
 * read from and written to the view model of the document window that shows that root comparison.
 * The file names cannot be set, and saving and copying are reported as unavailable. The
 * constructor fills Items with a single root item expanded one level.
 */
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.ComparisonViewer.Controls;
using torneTec.AutosarCompare.Components.ComparisonViewer.Properties;
using System;
using System.Linq;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel
{
    public class PartialComparisonViewModel : ComparisonViewModel
    {
        private readonly IPartialComparison partialComparison;

        internal IPartialComparison PartialComparison => this.partialComparison;

        public PartialComparisonViewModel(IPartialComparison partialComparison)
        {
            this.partialComparison = partialComparison;

            // After this call, the Items collection is filled.
            this.LoadItems();
        }

        internal override System.IO.FileInfo LeftFile => this.partialComparison.RootComparison.LeftFile;

        internal override System.IO.FileInfo RightFile => this.partialComparison.RootComparison.RightFile;

        public override bool IsSchemaDifferent
        {
            get
            {
                // Returns true only when both schema names exist and differ. If either schema or
                // its name is null, for example left "A" and right missing, the result is false.
                if (this.partialComparison.RootComparison.LeftSchema?.SchemaName != null)
                {
                    if (this.partialComparison.RootComparison.RightSchema?.SchemaName != null)
                    {
                        return this.partialComparison.RootComparison.LeftSchema.SchemaName
                            != this.partialComparison.RootComparison.RightSchema.SchemaName;
                    }
                }

                return false;
            }
        }

        public override bool HasPartialComparison => false;

        public override string LeftFileName
        {
            // The text should not be changeable and because of that it is readonly.
            get => this.LeftFile?.FullName ?? string.Empty;
            // Setting throws NotImplementedException, and CanChangeLeftFile reports false.
            set => throw new NotImplementedException();
        }

        public override string RightFileName
        {
            // The text should not be changeable and because of that it is readonly.
            get => this.RightFile?.FullName ?? string.Empty;
            set => throw new NotImplementedException();
        }

        public override bool CanChangeLeftFile => false;

        public override bool CanChangeRightFile => false;

        protected override bool CanSaveFile(Side side)
        {
            // Not saveable
            return false;
        }

        protected override void SaveFile(Side side) => throw new NotImplementedException();

        protected override bool CanSaveFileAs(Side side)
        {
            // Not saveable
            return false;
        }

        protected override void SaveFileAs(Side side) => throw new NotImplementedException();

        /// <summary>
        /// Builds the title from the bare file names. With left "a.arxml" dirty and right "b.arxml"
        /// clean, the inserted text is "a.arxml* &lt;&gt; b.arxml". A missing file gives an empty
        /// name, which never gets a star.
        /// </summary>
        internal override string GetTitle()
        {
            var left = this.LeftFile?.Name ?? string.Empty;
            var right = this.RightFile?.Name ?? string.Empty;

            // Use star '*' as dirty flag for save status
            // just like DevExpress is handling it.
            if (this.partialComparison.LeftIsDirty && !string.IsNullOrEmpty(left))
            {
                left += "*";
            }

            if (this.partialComparison.RightIsDirty && !string.IsNullOrEmpty(right))
            {
                right += "*";
            }

            return string.Format(Properties.Resources.PartialComparisonTitle, $"{left} <> {right}");
        }

        /// <summary>
        /// Returns the partial comparison itself, whereas GetAutosarRootComparison returns the root
        /// comparison it belongs to.
        /// </summary>
        internal override IComparison GetRootComparison() => this.partialComparison;

        internal override IAutosarRootComparison GetAutosarRootComparison() => this.partialComparison.RootComparison;

        /// <summary>
        /// Both accessors forward to the view model of the root comparison's document window, so
        /// this view keeps no set of its own.
        /// </summary>
        internal override IMinorDifferencesSet GetMinorDifferencesSet() =>
            ComparisonViewer
                .GetDocumentWindowOfRootComparison(this.partialComparison.RootComparison)
                .ViewModel
                .GetMinorDifferencesSet();

        internal override void SetMinorDifferencesSet(IMinorDifferencesSet set) =>
            ComparisonViewer
                .GetDocumentWindowOfRootComparison(this.partialComparison.RootComparison)
                .ViewModel
                .SetMinorDifferencesSet(set);

        protected override void CopyAll(Side side)
        {
            // Not copyable.
        }

        protected override bool CanCopyAll(Side side)
        {
            // Not copyable.
            return false;
        }

        /// <summary>
        /// Adds the root item between BeginDataUpdate and EndDataUpdate, and only when Items is
        /// empty, so a second call adds nothing.
        /// </summary>
        private void LoadItems()
        {
            this.BeginDataUpdate();

            if (!this.Items.Any())
            {
                // The root item gets a null parent. If it has children, it and each direct child
                // get IsLeftExpanded set, and deeper levels stay as they are.
                var rootItem = new DiffMergeItem(this.PartialComparison, null, this);
                this.Items.Add(rootItem);
                if (rootItem.Children.Any())
                {
                    // Expand root item
                    rootItem.IsLeftExpanded = true;

                    // Expand first level
                    foreach (var item in rootItem.Children)
                    {
                        item.IsLeftExpanded = true;
                    }
                }
            }

            this.EndDataUpdate();
        }
    }
}
