/*
 * Supplies the shared UI Automation behaviour for providers that wrap a grid ElementView: screen
 * bounds, name, item status flags, selection through the SelectionItem pattern, focus, and
 * navigation to parent and siblings through the element tree. Subclasses override child and
 * sibling navigation and the descriptive strings. Members that read or change the Core control
 * check InvokeRequired and re-enter themselves through Invoke, so that work runs on the control's
 * thread.
 */
namespace torneTec.Visualization.PropertyGrid.UIAutomation
{
    using System.Windows.Automation;
    using System.Windows.Automation.Provider;

    internal abstract class ElementBaseProvider : BaseProvider, ISelectionItemProvider
    {
        /// <summary>
        /// A shared counter; each constructed provider takes its next value as its id, so ids
        /// differ between instances even when they wrap the same element.
        /// </summary>
        private static int count;

        private readonly int id;

        internal ElementBaseProvider(ElementView element)
        {
            this.Element = element;
            this.id = ElementBaseProvider.count++;
        }

        public override System.Windows.Rect BoundingRectangle
        {
            get
            {
                var rectangle = this.GetBounds();
                return new System.Windows.Rect(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
            }
        }

        public virtual bool IsSelected => this.Element.IsSelected;

        public override string ItemStatus
        {
            get
            {
                var itemStatus = new System.Collections.Generic.List<string>();

                if (this.Element.Matching)
                {
                    itemStatus.Add("IsMatch");
                }

                if (this.Element.GlyphIsSearchHighlighted)
                {
                    itemStatus.Add("GlyphIsSearchHighlighted");
                }

                if (this.Element.ElementIsSearchHighlighted)
                {
                    itemStatus.Add("ElementIsSearchHighlighted");
                }

                // Flags are appended after the base status and joined with commas. For a base
                // status of Busy with Matching and GlyphIsSearchHighlighted set, the result is
                // "Busy,IsMatch,GlyphIsSearchHighlighted"; when the base status is empty,
                // TrimStart removes the leading comma.
                return string.Join(",", base.ItemStatus, string.Join(",", itemStatus)).TrimStart(',');
            }
        }

        /// <summary>
        /// The selection container is the parent element's provider.
        /// </summary>
        public IRawElementProviderSimple SelectionContainer
        {
            get
            {
                return this.GetParent();
            }
        }

        internal ElementView Element { get; private set; }

        /// <summary>
        /// Adding to the selection replaces the Core's single selected element, exactly as Select
        /// does.
        /// </summary>
        public void AddToSelection()
        {
            if (this.Element.Core.InvokeRequired)
            {
                this.Element.Core.Invoke(this.AddToSelection);
            }
            else
            {
                this.Element.Core.SelectedElement = this.Element;
            }
        }

        public override int[] GetRuntimeId()
        {
            // The runtime id pairs a constant with this instance's counter value.
            return new int[] { 3, this.id };
        }

        public void RemoveFromSelection()
        {
        }

        public void Select()
        {
            if (this.Element.Core.InvokeRequired)
            {
                this.Element.Core.Invoke(this.Select);
            }
            else
            {
                this.Element.Core.SelectedElement = this.Element;
            }
        }

        /// <summary>
        /// Focus goes to the Core control first, and then this element becomes the selected
        /// element.
        /// </summary>
        public override void SetFocus()
        {
            if (this.Element != null && this.Element.Core != null)
            {
                if (this.Element.Core.InvokeRequired)
                {
                    this.Element.Core.Invoke(this.SetFocus);
                }
                else
                {
                    this.Element.Core.Focus();
                    this.Element.Core.SelectedElement = this.Element;
                }
            }
        }

        public override object GetPatternProvider(int patternId)
        {
            if (patternId == SelectionItemPatternIdentifiers.Pattern.Id)
            {
                return this;
            }

            return base.GetPatternProvider(patternId);
        }

        /// <summary>
        /// Coordinates are truncated to integers before they are tested against the screen bounds.
        /// </summary>
        internal virtual bool ContainsPoint(double x, double y)
        {
            return this.GetBounds().Contains((int)x, (int)y);
        }

        /// <summary>
        /// Recursive hit test: descends into the first child whose bounds contain the point, and
        /// returns this provider when no child matches or there are no children.
        /// </summary>
        internal virtual IRawElementProviderFragment GetElementProviderFromPoint(double x, double y)
        {
            var provider = default(IRawElementProviderFragment);

            for (IRawElementProviderFragment child = this.GetFirstChild(); child is ElementBaseProvider; child = child.GetNextSibling())
            {
                ElementBaseProvider elementProvider = child as ElementBaseProvider;
                if (elementProvider.ContainsPoint(x, y))
                {
                    provider = elementProvider.GetElementProviderFromPoint(x, y);
                    break;
                }
            }

            return provider ?? this;
        }

        /// <summary>
        /// All element providers share the Core's provider as their fragment root.
        /// </summary>
        internal override IRawElementProviderFragmentRoot GetFragmentRoot()
        {
            return this.Element.Core.Provider;
        }

        internal override IRawElementProviderFragment GetNextSibling()
        {
            IRawElementProviderFragment result = null;
            if (this.Element.NextSibling != null)
            {
                result = this.Element.NextSibling.UIAutomationProvider;
            }

            return result;
        }

        internal override IRawElementProviderFragment GetParent()
        {
            if (this.Element != null && this.Element.Parent != null)
            {
                return this.Element.Parent.UIAutomationProvider;
            }

            return null;
        }

        internal override IRawElementProviderFragment GetPreviousSibling()
        {
            IRawElementProviderFragment result = null;
            if (this.Element.PrevSibling != null)
            {
                result = this.Element.PrevSibling.UIAutomationProvider;
            }

            return result;
        }

        /// <summary>
        /// Element bounds are in the control's client coordinates and are converted to screen
        /// coordinates, which UI Automation expects.
        /// </summary>
        protected virtual System.Drawing.Rectangle GetBounds()
        {
            System.Drawing.Rectangle bounds;
            if (this.Element.Core.InvokeRequired)
            {
                bounds = this.Element.Core.Invoke<System.Drawing.Rectangle>(this.GetBounds);
            }
            else
            {
                bounds = this.Element.Core.RectangleToScreen(this.Element.Bounds);
            }

            return bounds;
        }

        /// <summary>
        /// Returns an empty name when the element or its Core is null; otherwise returns the
        /// property's display name, read on the control's thread.
        /// </summary>
        protected override string GetName()
        {
            if (this.Element != null && this.Element.Core != null)
            {
                if (this.Element.Core.InvokeRequired)
                {
                    return this.Element.Core.Invoke<string>(this.GetName);
                }

                return this.Element.Property.DisplayName;
            }

            return string.Empty;
        }
    }
}
