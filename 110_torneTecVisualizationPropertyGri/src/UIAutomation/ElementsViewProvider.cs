/*
 * Exposes an expandable group of elements as a tree item with the ExpandCollapse pattern.
 * Expanding and collapsing are forwarded to the view on the control's thread. The children depend
 * on the expanded state: a collapsed view reports no children at all, and for a collection view
 * the first child is its first header cell.
 */
namespace torneTec.Visualization.PropertyGrid.UIAutomation
{
    using System.Linq;
    using System.Windows.Automation;
    using System.Windows.Automation.Provider;

    internal class ElementsViewProvider : ElementBaseProvider, IExpandCollapseProvider
    {
        internal ElementsViewProvider(ElementView element)
            : base(element)
        {
        }

        public ExpandCollapseState ExpandCollapseState
        {
            get
            {
                // Only Expanded and Collapsed are ever reported.
                return this.ElementsView.IsExpanded ? ExpandCollapseState.Expanded : ExpandCollapseState.Collapsed;
            }
        }

        /// <summary>
        /// Selection is read through the selectable element and is false when the element is not an
        /// ElementsView.
        /// </summary>
        public override bool IsSelected => this.ElementsView?.SelectableElement?.IsSelected ?? false;

        internal override int ControlTypePropertyId => ControlType.TreeItem.Id;

        internal override string Description => "torneTec XGrid Expandable Element";

        internal ElementsView ElementsView
        {
            get
            {
                return this.Element as ElementsView;
            }
        }

        internal override string LocalizedControlType => "XGrid.ExpandableElement";

        public void Collapse()
        {
            if (this.Element.Core.InvokeRequired)
            {
                this.Element.Core.Invoke(this.Collapse);
            }
            else
            {
                this.ElementsView.Collapse(true);
            }
        }

        public void Expand()
        {
            if (this.Element.Core.InvokeRequired)
            {
                this.Element.Core.Invoke(this.Expand);
            }
            else
            {
                this.ElementsView.Expand(true);
            }
        }

        public override object GetPatternProvider(int patternId)
        {
            if (patternId == ExpandCollapsePatternIdentifiers.Pattern.Id)
            {
                return this;
            }

            return base.GetPatternProvider(patternId);
        }

        internal override IRawElementProviderFragment GetFirstChild()
        {
            IRawElementProviderFragment result = null;
            // Header cells are tried first; if a collection view has none, the first child element
            // is used instead.
            if (this.ElementsView.IsExpanded)
            {
                if (this.ElementsView is CollectionView)
                {
                    // first child of collection view = table header
                    var header = ((CollectionView)this.ElementsView).HeaderCells.FirstOrDefault();
                    if (header != null)
                    {
                        result = header.UIAutomationProvider;
                    }
                }

                if (result == null && this.ElementsView.Children.Count > 0)
                {
                    result = this.ElementsView.Children.First().UIAutomationProvider;
                }
            }

            return result;
        }

        internal override IRawElementProviderFragment GetLastChild()
        {
            IRawElementProviderFragment result = null;
            // The last child is always the last child element, even when a header cell was given
            // as the first child.
            if (this.ElementsView.Children.Count > 0 && this.ElementsView.IsExpanded)
            {
                result = this.ElementsView.Children.Last().UIAutomationProvider;
            }

            return result;
        }
    }
}
