/*
 * Flattens a docking layout tree and picks out the document view models shown in it. GetItems
 * walks the tree depth-first, each parent before its children, and GetDocumentSites filters that
 * walk.
 */
using torneTec.Common.Windows.Frame.ViewModels;

using DevExpress.Xpf.Docking;

using System.Collections.Generic;
using System.Linq;

namespace torneTec.Common.Windows.Frame.Views
{
    internal static class DockLayoutHelper
    {
        /// <summary>
        ///     Returns all items of this layout item.
        /// </summary>
        internal static IEnumerable<BaseLayoutItem> GetItems(this BaseLayoutItem rootItem)
        {
            // A null root or a null child yields nothing, so null entries in a group's Items are
            // skipped during the walk.
            if (rootItem == null)
            {
                yield break;
            }

            yield return rootItem;

            if (rootItem is LayoutGroup group && group.Items != null)
            {
                foreach (var groupItem in group.Items)
                {
                    foreach (var item in GetItems(groupItem))
                    {
                        yield return item;
                    }
                }
            }
        }

        /// <summary>
        ///     Returns all document panels in the layout item.
        /// </summary>
        internal static IEnumerable<DocumentWindowViewModel> GetDocumentSites(this BaseLayoutItem rootItem)
        {
            // Panels whose content is null or is not a DocumentWindowViewModel are dropped by the
            // final OfType.
            return rootItem.GetItems().OfType<DocumentPanel>()
                                      .Select(panel => panel.GetValue(ContentItem.ContentProperty))
                                      .OfType<DocumentWindowViewModel>();
        }
    }
}
