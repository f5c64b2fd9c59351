/*
 * Customization controller for a DockLayoutManager that replaces the default document selector
 * with a WindowSelectorControl; all other customization behavior is inherited from the base
 * controller.
 */
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Docking.Customization;
using DevExpress.Xpf.Docking.VisualElements;

namespace torneTec.Common.Windows.Frame.Views
{
    /// <summary>
    /// This class overrides the default customization for the documents.
    /// </summary>
    internal class LayoutCustomizationController : CustomizationController
    {
        public LayoutCustomizationController(DockLayoutManager container)
            : base(container)
        {
        }

        protected override DocumentSelector CreateDocumentSelectorControl()
        {
            return new WindowSelectorControl();
        }
    }
}
