// UI Automation base of the grid's providers (missing from the sources; written from the providers
// that derive from it): the simple-provider properties and the fragment navigation that the derived
// providers fill in, and the factory that picks the provider for an element view.
namespace torneTec.Visualization.PropertyGrid.UIAutomation
{
    using System;
    using System.Windows.Automation;
    using System.Windows.Automation.Provider;

    internal abstract class BaseProvider : IRawElementProviderFragment
    {
        public abstract System.Windows.Rect BoundingRectangle { get; }

        /// <summary>
        /// Null means no window hosts this element directly; UI Automation places it through its
        /// fragment root instead.
        /// </summary>
        public virtual IRawElementProviderSimple HostRawElementProvider => null;

        /// <summary>
        /// The provider runs in the grid's own process, so UI Automation calls into these objects
        /// directly.
        /// </summary>
        public ProviderOptions ProviderOptions => ProviderOptions.ServerSideProvider;

        public virtual string ItemStatus => string.Empty;

        /// <summary>
        /// Each derived provider supplies its root through GetFragmentRoot.
        /// </summary>
        public IRawElementProviderFragmentRoot FragmentRoot => this.GetFragmentRoot();

        internal virtual string Description => string.Empty;

        internal virtual string LocalizedControlType => string.Empty;

        /// <summary>
        /// Providers report Custom unless they override this; ButtonProvider, for example, reports
        /// Button.
        /// </summary>
        internal virtual int ControlTypePropertyId => ControlType.Custom.Id;

        /// <summary>Creates the provider that fits the kind of element view.</summary>
        internal static IRawElementProviderFragment CreateProvider(ElementView element)
        {
            // Cases are tried top to bottom and the first match wins, so a derived view type must
            // stay above any type it derives from. For example, a ValueElementView whose Parent is
            // a CollectionElementView becomes a CellViewProvider and never reaches the plain
            // ValueElementViewProvider case.
            switch (element)
            {
                case null:
                    return null;
                case NumericView _:
                    return new SpinButtonProvider(element);
                case ValueElementView value when value.Parent is CollectionElementView row:
                    // The cell's position in its row's Cells is passed with the row itself.
                    return new CellViewProvider(element, row.Cells.IndexOf(value), row);
                case ValueElementView _:
                    return new ValueElementViewProvider(element);
                case CollectionElementView _:
                    return new RowElementViewProvider(element);
                case CollectionHeaderButtonView _:
                    return new TableHeaderButtonViewProvider(element);
                case CollectionHeaderElementView _:
                    return new TableHeaderViewProvider(element);
                case CollectionView _:
                    return new TableViewProvider(element);
                case ElementDescriptionView _:
                    return new ElementDescriptionViewProvider(element);
                case SingleElementView _:
                    return new SingleElementViewProvider(element);
                case ExpandableElementView _:
                    return new ExpandableElementViewProvider(element);
                case ElementsView _:
                    return new ElementsViewProvider(element);
                default:
                    return null;
            }
        }

        /// <summary>
        /// No embedded fragment roots are reported.
        /// </summary>
        public IRawElementProviderSimple[] GetEmbeddedFragmentRoots() => null;

        /// <summary>
        /// No control patterns are offered unless a derived provider overrides this.
        /// </summary>
        public virtual object GetPatternProvider(int patternId) => null;

        /// <summary>
        /// Maps the supported UI Automation property ids to the virtual members above. Any other id
        /// returns null, which tells UI Automation that the provider does not supply that property.
        /// </summary>
        public virtual object GetPropertyValue(int propertyId)
        {
            if (propertyId == AutomationElementIdentifiers.NameProperty.Id)
            {
                return this.GetName();
            }

            if (propertyId == AutomationElementIdentifiers.ControlTypeProperty.Id)
            {
                return this.ControlTypePropertyId;
            }

            if (propertyId == AutomationElementIdentifiers.LocalizedControlTypeProperty.Id)
            {
                return this.LocalizedControlType;
            }

            if (propertyId == AutomationElementIdentifiers.HelpTextProperty.Id)
            {
                return this.Description;
            }

            if (propertyId == AutomationElementIdentifiers.ItemStatusProperty.Id)
            {
                return this.ItemStatus;
            }

            if (propertyId == AutomationElementIdentifiers.IsKeyboardFocusableProperty.Id)
            {
                // Every provider reports that it can take keyboard focus, whatever its kind.
                return true;
            }

            return null;
        }

        /// <summary>
        /// Each derived provider must return an id that distinguishes its element among the
        /// fragments.
        /// </summary>
        public abstract int[] GetRuntimeId();

        /// <summary>
        /// Does nothing unless a derived provider overrides it.
        /// </summary>
        public virtual void SetFocus()
        {
        }

        /// <summary>
        /// Dispatches each direction to a virtual hook. A null result means there is no element in
        /// that direction; directions that are not listed also return null.
        /// </summary>
        public IRawElementProviderFragment Navigate(NavigateDirection direction)
        {
            switch (direction)
            {
                case NavigateDirection.Parent:
                    return this.GetParent();
                case NavigateDirection.NextSibling:
                    return this.GetNextSibling();
                case NavigateDirection.PreviousSibling:
                    return this.GetPreviousSibling();
                case NavigateDirection.FirstChild:
                    return this.GetFirstChild();
                case NavigateDirection.LastChild:
                    return this.GetLastChild();
                default:
                    return null;
            }
        }

        /// <summary>
        /// The five hooks default to null, so a provider without children or siblings needs no
        /// overrides.
        /// </summary>
        internal virtual IRawElementProviderFragment GetFirstChild() => null;

        internal virtual IRawElementProviderFragment GetLastChild() => null;

        internal virtual IRawElementProviderFragment GetNextSibling() => null;

        internal virtual IRawElementProviderFragment GetPreviousSibling() => null;

        internal virtual IRawElementProviderFragment GetParent() => null;

        internal abstract IRawElementProviderFragmentRoot GetFragmentRoot();

        protected virtual string GetName() => string.Empty;
    }

    /// <summary>A value cell of the grid.</summary>
    internal class ValueElementViewProvider : ElementBaseProvider
    {
        internal ValueElementViewProvider(ElementView element)
            : base(element)
        {
        }

        /// <summary>
        /// Reported as the help text through Description.
        /// </summary>
        internal override string Description => "torneTec XGrid Cell";

        internal override string LocalizedControlType => "XGrid.Cell";
    }

    /// <summary>
    /// A button drawn inside an element view (e.g. the halves of a spin button): its bounds are in
    /// the grid's client coordinates and it links to its siblings by hand.
    /// </summary>
    internal class ButtonProvider : ElementBaseProvider
    {
        internal ButtonProvider(ElementView element)
            : base(element)
        {
        }

        /// <summary>
        /// Name, Parent and the two sibling links are set by whoever builds the button; they are
        /// not computed here.
        /// </summary>
        internal string Name { get; set; }

        internal IRawElementProviderFragment Parent { get; set; }

        internal IRawElementProviderFragment NextSibling { get; set; }

        internal IRawElementProviderFragment PrevSibling { get; set; }

        /// <summary>
        /// These bounds are in the grid's client coordinates; GetBounds converts them to screen
        /// coordinates.
        /// </summary>
        internal virtual System.Drawing.Rectangle Bounds { get; set; }

        internal override int ControlTypePropertyId => ControlType.Button.Id;

        internal override string Description => "torneTec XGrid Button: " + this.Name;

        internal override string LocalizedControlType => "XGrid.Button";

        internal override IRawElementProviderFragment GetParent() => this.Parent ?? base.GetParent();

        /// <summary>
        /// The hand-set sibling links apply only while Parent is set; otherwise the inherited
        /// navigation is used.
        /// </summary>
        internal override IRawElementProviderFragment GetNextSibling() => this.Parent != null ? this.NextSibling : base.GetNextSibling();

        internal override IRawElementProviderFragment GetPreviousSibling() => this.Parent != null ? this.PrevSibling : base.GetPreviousSibling();

        /// <summary>
        /// UI Automation can ask for the bounds from another thread. The call is therefore re-run
        /// on the control's UI thread through Invoke, where InvokeRequired is false and the
        /// conversion runs. For example, Bounds (10,5,20,8) with the client origin at screen
        /// (100,200) gives (110,205,20,8).
        /// </summary>
        protected override System.Drawing.Rectangle GetBounds()
        {
            if (this.Element.Core.InvokeRequired)
            {
                return this.Element.Core.Invoke<System.Drawing.Rectangle>(this.GetBounds);
            }

            return this.Element.Core.RectangleToScreen(this.Bounds);
        }

        /// <summary>
        /// A null Name falls back to the inherited name.
        /// </summary>
        protected override string GetName() => this.Name ?? base.GetName();
    }

    /// <summary>Fragment navigation in the forms that the providers call it.</summary>
    internal static class FragmentNavigationExtensions
    {
        /// <summary>
        /// A null fragment yields null instead of throwing.
        /// </summary>
        internal static IRawElementProviderFragment GetNextSibling(this IRawElementProviderFragment fragment) =>
            fragment?.Navigate(NavigateDirection.NextSibling);
    }

    /// <summary>Calls into UI Automation's core for the window-message side of the providers.</summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// Returns the provider to UI Automation as the reply to a window's object request.
        /// </summary>
        internal static IntPtr UiaReturnRawElementProvider(IntPtr hwnd, IntPtr wParam, IntPtr lParam, IRawElementProviderSimple element) =>
            AutomationInteropProvider.ReturnRawElementProvider(hwnd, wParam, lParam, element);

        /// <summary>
        /// Gets the provider that UI Automation uses for the window handle, through the out
        /// parameter.
        /// </summary>
        internal static void UiaHostProviderFromHwnd(IntPtr hwnd, out IRawElementProviderSimple provider) =>
            provider = AutomationInteropProvider.HostProviderFromHandle(hwnd);
    }
}

namespace torneTec.Visualization.PropertyGrid
{
    using System;
    using System.Windows.Forms;

    /// <summary>Typed marshalling onto a control's UI thread.</summary>
    internal static class ControlInvokeExtensions
    {
        /// <summary>
        /// Control.Invoke runs the function on the control's thread, waits for it, and returns its
        /// result as object, which is cast back to T.
        /// </summary>
        internal static T Invoke<T>(this Control control, Func<T> function) => (T)control.Invoke(function);

        /// <summary>
        /// Blocks until the action has run on the control's thread.
        /// </summary>
        internal static void Invoke(this Control control, Action action) => control.Invoke(action);
    }
}
