/*
 * Exposes one row of a collection as a fragment whose children are its optional description
 * followed by its cells. The first child is the description when present, otherwise the first
 * cell. The last child is always the last cell, so a row with a description but no cells reports a
 * first child but no last child.
 */
namespace torneTec.Visualization.PropertyGrid.UIAutomation
{
    using System.Windows.Automation.Provider;

    internal class RowElementViewProvider : ElementBaseProvider
    {
        internal RowElementViewProvider(ElementView row)
            : base(row)
        {
        }

        internal override string Description => "torneTec XGrid Row Elements";

        internal override string LocalizedControlType => "XGrid.RowElement";

        /// <summary>
        /// Hides the base Element with the row type; it is null when the wrapped element is not a
        /// collection row, and each member then reports nothing.
        /// </summary>
        private new CollectionElementView Element
        {
            get
            {
                return base.Element as CollectionElementView;
            }
        }

        public override bool IsSelected => this.Element?.IsSelected ?? false;

        internal override IRawElementProviderFragment GetFirstChild()
        {
            IRawElementProviderFragment result = null;
            if (this.Element != null)
            {
                if (this.Element.Description != null)
                {
                    result = this.Element.Description.UIAutomationProvider;
                }
                else if (this.Element.Cells != null && this.Element.Cells.Count > 0)
                {
                    result = this.Element.Cells[0].UIAutomationProvider;
                }
            }

            return result;
        }

        internal override IRawElementProviderFragment GetLastChild()
        {
            if (this.Element != null && this.Element.Cells != null && this.Element.Cells.Count > 0)
            {
                return this.Element.Cells[this.Element.Cells.Count - 1].UIAutomationProvider;
            }

            return null;
        }
    }
}
