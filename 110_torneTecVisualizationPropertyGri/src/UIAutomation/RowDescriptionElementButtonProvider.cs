/*
 * Exposes the remove icon of a collection row description as a child named Remove. It wraps the
 * same description element, but its bounds are only the description's remove-icon rectangle in
 * screen coordinates, and its parent is the description's own provider.
 */
namespace torneTec.Visualization.PropertyGrid.UIAutomation
{
    using System.Windows.Automation.Provider;

    internal class RowDescriptionElementButtonProvider : ElementBaseProvider
    {
        private readonly CollectionElementDescriptionView parent;

        public RowDescriptionElementButtonProvider(ElementView element)
            : base(element)
        {
            // Holds the element typed as a collection row description; GetParent returns null when
            // this cast fails.
            this.parent = element as CollectionElementDescriptionView;
        }

        internal override string Description => "torneTec Table Row Description Button: Remove";

        internal override string LocalizedControlType => "XGrid.TableRowButton";

        public override System.Windows.Rect BoundingRectangle
        {
            get
            {
                var rectangle = this.GetBounds();
                return new System.Windows.Rect(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
            }
        }

        protected override System.Drawing.Rectangle GetBounds()
        {
            System.Drawing.Rectangle bounds;
            if (this.Element.Core.InvokeRequired)
            {
                bounds = this.Element.Core.Invoke<System.Drawing.Rectangle>(this.GetBounds);
            }
            else
            {
                // Only the icon's area is reported, not the whole description.
                bounds = this.Element.Core.RectangleToScreen(this.parent.RemoveIconBounds);
            }

            return bounds;
        }

        internal override IRawElementProviderFragment GetParent()
        {
            return this.parent?.UIAutomationProvider;
        }

        protected override string GetName()
        {
            return "Remove";
        }
    }
}
