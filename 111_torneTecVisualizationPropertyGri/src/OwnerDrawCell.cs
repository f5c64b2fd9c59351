using System;
using System.Windows.Automation;
using System.Windows.Automation.Provider;
using System.Windows.Forms;

// Missing from the sources; written from ButtonCell and its derived cells, which build on it: the base
// of cells that draw themselves in the grid. Every member of IGridCellContentProvider is virtual with
// no behaviour of its own, so a derived cell handles only what it needs.
namespace torneTec.Visualization.PropertyGrid
{
    public abstract class OwnerDrawCell : IGridCellContentProvider
    {
        public virtual Control ParentControl { get; set; }

        public virtual IPropertyGridCell Cell { get; set; }

        public virtual IPropertyHolder PropertyHolder { get; set; }

        public virtual bool NeedEditControl => false;

        public virtual void Draw(PaintEventArgs e)
        {
        }

        public virtual void OnMouseUp(MouseEventArgs e)
        {
        }

        public virtual void OnMouseDown(MouseEventArgs e)
        {
        }

        public virtual void OnMouseEnter(EventArgs e)
        {
        }

        public virtual void OnMouseLeave(EventArgs e)
        {
        }

        public virtual void OnMouseMove(MouseEventArgs e)
        {
        }

        public virtual void OnMouseClick(object sender, MouseEventArgs e)
        {
        }

        public virtual void OnKeyDown(KeyEventArgs e)
        {
        }

        public virtual void OnKeyUp(KeyEventArgs e)
        {
        }

        public virtual void OnSizeChanged()
        {
        }

        public virtual void OnPropertyHolderChange()
        {
        }
    }

    /// <summary>
    /// The UI Automation element of a button cell: a button child of the grid cell's fragment, with
    /// the cell's bounds and the button's tool tip as its name.
    /// </summary>
    internal class OwnerDrawButtonCellProvider : IRawElementProviderFragment
    {
        private static int count;
        private readonly ButtonCell cell;
        private readonly int id = ++count;

        internal OwnerDrawButtonCellProvider(ButtonCell cell)
        {
            this.cell = cell;
        }

        public System.Windows.Rect BoundingRectangle => this.cell.ParentFragment?.BoundingRectangle ?? System.Windows.Rect.Empty;

        public IRawElementProviderFragmentRoot FragmentRoot => this.cell.ParentFragment?.FragmentRoot;

        public IRawElementProviderSimple HostRawElementProvider => null;

        public ProviderOptions ProviderOptions => ProviderOptions.ServerSideProvider;

        public IRawElementProviderSimple[] GetEmbeddedFragmentRoots() => null;

        public object GetPatternProvider(int patternId) => null;

        public object GetPropertyValue(int propertyId)
        {
            if (propertyId == AutomationElementIdentifiers.ControlTypeProperty.Id)
            {
                return ControlType.Button.Id;
            }

            if (propertyId == AutomationElementIdentifiers.NameProperty.Id)
            {
                return this.cell.ButtonToolTipText;
            }

            if (propertyId == AutomationElementIdentifiers.IsEnabledProperty.Id)
            {
                return this.cell.ButtonEnabled;
            }

            return null;
        }

        public int[] GetRuntimeId() => new[] { AutomationInteropProvider.AppendRuntimeId, this.id };

        public IRawElementProviderFragment Navigate(NavigateDirection direction) =>
            direction == NavigateDirection.Parent ? this.cell.ParentFragment : null;

        public void SetFocus()
        {
        }
    }
}
