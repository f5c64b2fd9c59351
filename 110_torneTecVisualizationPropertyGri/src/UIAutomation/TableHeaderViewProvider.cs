/*
 * Exposes one header cell of a collection table, named by its header text. Its siblings are the
 * neighbouring cells in the collection view's HeaderCells list. Only the first header cell, which
 * carries the toolbar, has children: its toolbar buttons.
 */
namespace torneTec.Visualization.PropertyGrid.UIAutomation
{
    using System.Linq;
    using System.Windows.Automation.Provider;

    internal class TableHeaderViewProvider : ElementBaseProvider
    {
        private readonly CollectionHeaderElementView header;

        public TableHeaderViewProvider(ElementView element)
            : base(element)
        {
            this.header = element as CollectionHeaderElementView;
        }

        internal override string Description => "torneTec Table Header";

        internal override string LocalizedControlType => "XGrid.TableHeader";

        internal override IRawElementProviderFragment GetNextSibling()
        {
            // A header with no collection view or header list falls back to the element-tree
            // siblings.
            var headers = this.header?.CollectionView?.HeaderCells;

            if (headers != null)
            {
                int myIndex = headers.IndexOf(this.header);
                // With three headers, index 0 moves to 1, while index 2 moves to 3, which is out
                // of range, so the base sibling is used.
                if (++myIndex < headers.Count)
                {
                    return headers[myIndex].UIAutomationProvider;
                }
            }

            return base.GetNextSibling();
        }

        internal override IRawElementProviderFragment GetPreviousSibling()
        {
            var headers = this.header?.CollectionView?.HeaderCells;

            if (headers != null)
            {
                int myIndex = headers.IndexOf(this.header);
                if (--myIndex >= 0)
                {
                    return headers[myIndex].UIAutomationProvider;
                }
            }

            return base.GetPreviousSibling();
        }

        internal override IRawElementProviderFragment GetFirstChild()
        {
            // Header cells other than the first fail this cast and use the base children.
            var headerElement = this.header as CollectionFirstHeaderElementView;
            var toolbarButton = headerElement?.ToolBarButtons.FirstOrDefault();

            if (toolbarButton != null)
            {
                return toolbarButton.UIAutomationProvider;
            }

            return base.GetFirstChild();
        }

        internal override IRawElementProviderFragment GetLastChild()
        {
            var headerElement = this.header as CollectionFirstHeaderElementView;
            // The last toolbar button is the last child, matching the order in which the buttons
            // report their own siblings.
            var toolbarButton = headerElement?.ToolBarButtons.LastOrDefault();

            if (toolbarButton != null)
            {
                return toolbarButton.UIAutomationProvider;
            }

            return base.GetLastChild();
        }

        protected override string GetName()
        {
            return this.header.Text;
        }
    }
}
