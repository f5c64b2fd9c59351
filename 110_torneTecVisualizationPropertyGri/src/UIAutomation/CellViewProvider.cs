/*
 * Exposes one cell of a collection row to UI Automation. Sibling navigation walks the row's Cells
 * list using the index given at construction, and falls back to the base element-tree siblings at
 * either end or when the row or its cells are missing.
 */
namespace torneTec.Visualization.PropertyGrid.UIAutomation
{
    using System.Windows.Automation.Provider;

    internal class CellViewProvider : ValueElementViewProvider
    {
        internal CellViewProvider(ElementView element, int index, CollectionElementView row)
            : base(element)
        {
            this.RowElementView = row;
            this.Index = index;
        }

        private int Index { get; set; }

        private CollectionElementView RowElementView { get; set; }

        /// <summary>
        /// With four cells, index 2 yields cell 3 as its next sibling, while index 3 has no
        /// successor and defers to the base.
        /// </summary>
        internal override IRawElementProviderFragment GetNextSibling()
        {
            if (this.RowElementView != null
                && this.RowElementView.Cells != null
                && this.RowElementView.Cells.Count > this.Index + 1)
            {
                return this.RowElementView.Cells[this.Index + 1].UIAutomationProvider;
            }

            return base.GetNextSibling();
        }

        internal override IRawElementProviderFragment GetPreviousSibling()
        {
            if (this.RowElementView != null
                && this.RowElementView.Cells != null
                && this.RowElementView.Cells.Count > 0
                && this.Index > 0)
            {
                return this.RowElementView.Cells[this.Index - 1].UIAutomationProvider;
            }

            return base.GetPreviousSibling();
        }
    }
}
