/*
 * Exposes one property line as a fragment with up to two children, the optional description
 * followed by the value element, and offers the SelectionItem pattern that the base class
 * implements.
 */
namespace torneTec.Visualization.PropertyGrid.UIAutomation
{
    using System.Windows.Automation;
    using System.Windows.Automation.Provider;

    internal class SingleElementViewProvider : ElementBaseProvider, ISelectionItemProvider
    {
        internal SingleElementViewProvider(ElementView element)
            : base(element)
        {
        }

        internal override string Description => "torneTec XGrid Single Element";

        internal override string LocalizedControlType => "XGrid.SingleElement";

        internal SingleElementView SingleElement
        {
            get
            {
                return this.Element as SingleElementView;
            }
        }

        public override object GetPatternProvider(int patternId)
        {
            if (patternId != SelectionItemPatternIdentifiers.Pattern.Id)
            {
                return base.GetPatternProvider(patternId);
            }

            return this;
        }

        internal override IRawElementProviderFragment GetFirstChild()
        {
            IRawElementProviderFragment result = null;

            if (this.SingleElement != null)
            {
                // The description comes first when it has a provider; otherwise the value element
                // is the first child. Both may be null.
                result = (IRawElementProviderFragment)this.SingleElement.ElementDescription?.UIAutomationProvider
                    ?? this.SingleElement.ValueElement?.UIAutomationProvider;
            }

            return result;
        }

        internal override IRawElementProviderFragment GetLastChild()
        {
            IRawElementProviderFragment result = null;
            if (this.SingleElement != null)
            {
                // The value element is always the last child, so with no value element there is no
                // last child even if a description exists.
                result = this.SingleElement.ValueElement?.UIAutomationProvider;
            }

            return result;
        }
    }
}
