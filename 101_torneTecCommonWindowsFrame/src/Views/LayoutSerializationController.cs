using DevExpress.Xpf.Docking;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using torneTec.Common.Windows.Frame.ViewModels;

namespace torneTec.Common.Windows.Frame.Views
{
    /// <summary>
    /// This class manages the layout serialization.
    /// </summary>
    internal class LayoutSerializationController : SerializationController
    {
        ////////////////////////////////////////////////////////////////////////////////////////////////////////////////
        #region Constructors and Destructor

        internal LayoutSerializationController(FrameLayoutManager layoutManager)
            : base(layoutManager)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Check restored items in layout and set document that are not part of the restored layout.
        /// </summary>
        /// <param name="restored"></param>
        protected override void CheckRestoredItems(List<ISerializableItem> restored)
        {
            // The base restores the layout first. Documents missing from the saved layout then end
            // up in ClosedPanels and are handled below.
            base.CheckRestoredItems(restored);

            // check that all documents are shown and not floated
            List<DocumentPanel> closedDocumentPanels = Container.ClosedPanels.OfType<DocumentPanel>().ToList();
            if (closedDocumentPanels.Count > 0)
            {
                var layoutmanager = (FrameLayoutManager)Container;
                foreach (var closedDocumentPanel in closedDocumentPanels)
                {
                    var viewmodel = closedDocumentPanel.DataContext as DocumentWindowViewModel;
                    // Only panels backed by a DocumentWindowViewModel are docked back; any other
                    // closed panel stays closed.
                    if (viewmodel != null)
                    {
                        var documentGroup = layoutmanager.GetDocumentGroup(viewmodel);
                        // Each closed document is docked back as a tab filling its group, so
                        // loading an older layout does not lose open documents.
                        Container.DockController.Dock(closedDocumentPanel, documentGroup, DevExpress.Xpf.Layout.Core.DockType.Fill);
                    }
                }
            }
        }

        #endregion
    }
}
