/*
 * Exposes a toolbar button on a collection's first header cell. Its parent is the header element,
 * and its siblings are taken in order from the header's toolbar button list. At either end of that
 * list it falls back to the element-tree siblings of the base class.
 */
using System.Linq;
using System.Windows.Automation.Provider;

namespace torneTec.Visualization.PropertyGrid.UIAutomation
{
    internal class TableHeaderButtonViewProvider : ElementBaseProvider
    {
        private readonly CollectionHeaderButtonView button;

        public TableHeaderButtonViewProvider(ElementView element)
            : base(element)
        {
            this.button = element as CollectionHeaderButtonView;
        }

        internal override string Description => "torneTec Table Header Button: " + this.button.Name;

        internal override string LocalizedControlType => "XGrid.TableHeaderButton";

        internal override IRawElementProviderFragment GetParent()
        {
            return this.button.HeaderElement.UIAutomationProvider;
        }

        internal override IRawElementProviderFragment GetNextSibling()
        {
            var headerElement = this.button.HeaderElement as CollectionFirstHeaderElementView;
            // The button list is rebuilt on every call to find this button's position.
            var headerButtons = headerElement?.ToolBarButtons.ToList();

            if (headerButtons != null)
            {
                int myindex = headerButtons.IndexOf(this.button);
                // With three buttons, the one at index 1 gets index 2 as its next sibling; the one
                // at index 2 reaches 3, which is not below the count, so it falls back.
                if (++myindex < headerButtons.Count)
                {
                    return headerButtons[myindex].UIAutomationProvider;
                }
            }

            return base.GetNextSibling();
        }

        internal override IRawElementProviderFragment GetPreviousSibling()
        {
            var headerElement = this.button.HeaderElement as CollectionFirstHeaderElementView;
            var headerButtons = headerElement?.ToolBarButtons.ToList();

            if (headerButtons != null)
            {
                int myindex = headerButtons.IndexOf(this.button);
                // Mirrors the next-sibling step: index 0 goes to -1 and falls back to the base.
                if (--myindex >= 0)
                {
                    return headerButtons[myindex].UIAutomationProvider;
                }
            }

            return base.GetPreviousSibling();
        }

        protected override string GetName()
        {
            return this.button.Name;
        }
    }
}
