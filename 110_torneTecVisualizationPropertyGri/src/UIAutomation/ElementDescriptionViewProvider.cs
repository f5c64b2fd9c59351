/*
 * Exposes the description part of a property or a collection row, which its parent places first
 * among its children, so it has no previous sibling. Its next sibling is the row's first cell for
 * a collection row, or otherwise the value element of the enclosing single element.
 */
namespace torneTec.Visualization.PropertyGrid.UIAutomation
{
    using System.Linq;
    using System.Windows.Automation.Provider;

    internal class ElementDescriptionViewProvider : ElementBaseProvider
    {
        internal ElementDescriptionViewProvider(ElementView cell)
            : base(cell)
        {
        }

        internal override string Description => "torneTec XGrid Element Description";

        internal override string LocalizedControlType => "XGrid.ElementDescription";

        private SingleElementView SingleElementView => this.Element.Parent as SingleElementView;

        /// <summary>
        /// Selection state comes from the element's selectable element and is false when either of
        /// them is null.
        /// </summary>
        public override bool IsSelected => this.Element?.SelectableElement?.IsSelected ?? false;

        internal override IRawElementProviderFragment GetNextSibling()
        {
            IRawElementProviderFragment result = null;
            if (this.Element is CollectionElementDescriptionView)
            {
                result = ((CollectionElementDescriptionView)this.Element).CollectionElement.Cells.FirstOrDefault()?.UIAutomationProvider;
            }
            else if (this.SingleElementView != null)
            {
                result = this.SingleElementView.ValueElement.UIAutomationProvider;
            }

            return result;
        }

        internal override IRawElementProviderFragment GetPreviousSibling()
        {
            return null;
        }

        internal override IRawElementProviderFragment GetFirstChild()
        {
            // if element description is based on collection element we want to show remove button
            if ((this.Element as CollectionElementDescriptionView)?.IsRemovingSupported ?? false)
            {
                // A fresh button provider for the remove icon is built on each call and becomes
                // the only child.
                return new RowDescriptionElementButtonProvider(this.Element);
            }
            else
            {
                return base.GetFirstChild();
            }
        }
    }
}
