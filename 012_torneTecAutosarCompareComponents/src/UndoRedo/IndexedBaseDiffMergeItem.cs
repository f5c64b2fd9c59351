/*
 * Specializes the generic IndexBasedItem for DiffMergeItem trees by supplying the parent and child
 * lookups the base class uses, built from a root plus either an item or an integer index path.
 */
using System.Collections.Generic;

using torneTec.AutosarCompare.Components.ComparisonViewer.Controls;
using torneTec.AutosarCompare.Core.Collections;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.UndoRedo;

internal class IndexedBaseDiffMergeItem : IndexBasedItem<DiffMergeItem> {
    public IndexedBaseDiffMergeItem(DiffMergeItem root, DiffMergeItem item) : base(root, item) {
    }

    public IndexedBaseDiffMergeItem(DiffMergeItem root, IEnumerable<int> path) : base(root, path) {
    }

    protected override DiffMergeItem GetParent(DiffMergeItem child) => child.Parent;

    protected override IList<DiffMergeItem> GetChildren(DiffMergeItem parent) => parent.Children;
}
