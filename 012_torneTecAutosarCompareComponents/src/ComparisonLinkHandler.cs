/*
 * Adds context-menu entries for a comparison identified by a Guid, but only when the comparator
 * returns a live comparison whose root has an open document window. It adds a Locate entry, plus a
 * Refresh References entry for root comparisons; each entry calls ComparisonViewer when clicked.
 */
using System;
using System.Windows.Controls;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.AutosarCompare.UICore;
using DevExpress.Mvvm;

namespace torneTec.AutosarCompare.Components.ComparisonViewer;

internal class ComparisonLinkHandler : ILinkHandler<Guid>
{
    public IComparator Comparator { get; }

    public ComparisonLinkHandler(IComparator comparator)
    {
        Comparator = comparator;
    }

    public void Handle(Guid linkItem, ItemCollection itemCollection)
    {
        var comparison = Comparator.GetComparison(linkItem);
        // A null result also fails this pattern, so an unknown or dead Guid leaves the menu
        // unchanged.
        if (comparison is not { IsAlive: true })
        {
            return;
        }

        // Without an open window for the root there is nothing to locate, so no entries are added.
        if (ComparisonViewer.GetDocumentWindowOfRootComparison(comparison.Root) == null)
        {
            return;
        }

        ContextMenuHelper.AddMenuItem(itemCollection,
            Properties.Resources.LocateContextMenuHeader,
            (_, _) => ComparisonViewer.Locate(comparison));

        if (comparison is IAutosarRootComparison)
        {
            ContextMenuHelper.AddMenuItem(itemCollection,
                Properties.Resources.RefreshReferencesContextMenuHeader,
                (_, _) => ComparisonViewer.RefreshReferences(comparison));
        }
    }
}
