/*
 * Represents the grid's pop-up container as a standalone UI Automation fragment rather than an
 * ElementBaseProvider. It reports a custom control type, is hosted on the pop-up's own window, and
 * sits under the Core provider as the sibling after the last root child, matching where the core
 * places its drop-down container. It supports no patterns and has no children.
 */
namespace torneTec.Visualization.PropertyGrid.UIAutomation
{
    using System.Linq;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Provider;

    internal class PopUpContainerProvider : IRawElementProviderFragment
    {
        /// <summary>
        /// Each instance takes the next counter value as the id in its runtime id.
        /// </summary>
        private static int incrementingId;

        private readonly int id;
        private readonly PopUpContainer popup;
        private readonly Core core;

        public PopUpContainerProvider(PopUpContainer popup, Core core)
        {
            incrementingId++;
            this.id = incrementingId;
            this.popup = popup;
            this.core = core;
        }

        public object GetPatternProvider(int patternId)
        {
            return null;
        }

        public object GetPropertyValue(int propertyId)
        {
            if (propertyId == AutomationElementIdentifiers.ControlTypeProperty.Id)
            {
                return ControlType.Custom.Id;
            }

            if (propertyId == AutomationElementIdentifiers.LocalizedControlTypeProperty.Id)
            {
                return "XGrid.PopUpContainer";
            }

            if (propertyId == AutomationElementIdentifiers.IsControlElementProperty.Id)
            {
                return true;
            }

            if (propertyId == AutomationElementIdentifiers.IsContentElementProperty.Id)
            {
                return true;
            }

            // Any other property returns null, leaving it to UI Automation's defaults.
            return null;
        }

        public ProviderOptions ProviderOptions => ProviderOptions.ServerSideProvider;

        public IRawElementProviderSimple HostRawElementProvider => AutomationInteropProvider.HostProviderFromHandle(this.popup.GetWindowHandle());

        public IRawElementProviderFragment Navigate(NavigateDirection direction)
        {
            switch (direction)
            {
                case NavigateDirection.Parent: return this.core.Provider;
                // The previous sibling is the last root child; no next sibling and no children are
                // reported.
                case NavigateDirection.PreviousSibling: return this.core.RootItem.Children.Last()?.UIAutomationProvider;
                default: return null;
            }
        }

        public int[] GetRuntimeId()
        {
            return new int[] { 3, this.id };
        }

        public IRawElementProviderSimple[] GetEmbeddedFragmentRoots()
        {
            return null;
        }

        public void SetFocus()
        {
            // Focus goes to the control currently shown in the pop-up, if there is one.
            this.popup.CurrentControl?.Focus();
        }

        public Rect BoundingRectangle => Rect.Empty;

        public IRawElementProviderFragmentRoot FragmentRoot => this.core.Provider;
    }
}
