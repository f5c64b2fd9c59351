/*
 * Hosts an owner-drawn grid cell that contains a push button, and hands the button's state,
 * layout, drawing and key and mouse handling to a ButtonController. The cell's own properties read
 * and write through to that controller. The cell listens for value changes on its IPropertyHolder
 * and rebuilds the controller's config providers from it each time. While the mouse is over the
 * button bounds it shows a tooltip, but only when all providers agree on the text. OnSizeChanged
 * must run to give the controller its owning control and cell bounds. After Dispose, Controller is
 * null, so every wrapper returns its default and every forwarded call does nothing.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Automation.Provider;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace torneTec.Visualization.PropertyGrid
{
    public class ButtonCell : OwnerDrawCell, IDisposable, IGridCellContentProvider4
    {
        // Fields.
        private IRawElementProviderFragment gridCellFragment;
        private ToolTip toolTip;


        // Internal properties.
        internal ButtonController Controller { get; private set; } = new ButtonController();


        // Public constructors.
        public ButtonCell()
        {
            // The handler is the virtual OnButtonPressed hook, which is empty here so derived
            // cells can react to presses; Dispose removes it again.
            Controller.ButtonPressed += OnButtonPressed;
        }


        // Public properties.
        public virtual bool ButtonEnabled
        {
            get
            {
                bool result = false;
                // Controller becomes null in Dispose, so this and the other wrappers fall back to
                // defaults (false, PushButtonState.Default, Rectangle.Empty, null) instead of
                // forwarding.
                if (Controller != null)
                {
                    result = Controller.ButtonEnabled;
                }

                return result;
            }
            set
            {
                if (Controller != null)
                {
                    Controller.ButtonEnabled = value;
                }
            }
        }

        public virtual PushButtonState ButtonState
        {
            get
            {
                PushButtonState result = PushButtonState.Default;

                if (Controller != null)
                {
                    result = Controller.ButtonState;
                }

                return result;
            }
            set
            {
                if (Controller != null)
                {
                    Controller.ButtonState = value;
                }
            }
        }

        public bool IsCellReadOnly
        {
            get
            {
                bool result = false;
                if (Controller != null)
                {
                    result = Controller.IsCellReadOnly;
                }

                return result;
            }
        }

        public override IPropertyHolder PropertyHolder
        {
            get
            {
                return base.PropertyHolder;
            }
            set
            {
                // Detach from the previous holder first so that it no longer calls
                // OnPropertyValueChanged on this cell after being replaced.
                if (base.PropertyHolder != null)
                {
                    base.PropertyHolder.PropertyValueChanged -= OnPropertyValueChanged;
                }

                value.PropertyValueChanged += OnPropertyValueChanged;

                base.PropertyHolder = value;
                if (Controller != null)
                {
                    // The controller's config providers are rebuilt from the new holder, so
                    // Providers and ButtonToolTipText reflect the newly assigned objects.
                    Controller.InitializePropertyProviders(PropertyHolder);
                }
            }
        }

        public string ButtonToolTipText
        {
            get
            {
                // Takes the first provider's text as a candidate, or empty when there are no
                // providers or the array is null.
                string toolTip = Providers?.FirstOrDefault()?.ButtonToolTipText ?? string.Empty;
                
                // The text is shown only when every provider has the same text: "Open" and "Open"
                // gives "Open", while "Open" and "Edit" gives an empty string and no tooltip.
                if (Providers?.All(provider => provider.ButtonToolTipText == toolTip) == true)
                {
                    return toolTip;
                }

                return string.Empty;
            }
        }

        public IRawElementProviderFragment GridCellFragment
        {
            get
            {
                // The automation fragment is created on first access and then cached; the setter
                // can replace it, and setting null makes the next read create a fresh one.
                if (gridCellFragment == null)
                {
                    gridCellFragment = new OwnerDrawButtonCellProvider(this);
                }

                return gridCellFragment;
            }
            set
            {
                gridCellFragment = value;
            }
        }

        public IRawElementProviderFragment ParentFragment { get; set; }


        public ButtonCellConfigProviderBase[] Providers
        {
            get
            {
                ButtonCellConfigProviderBase[] result = null;
                if (Controller != null)
                {
                    result = Controller.ButtonConfigProviders;
                }

                return result;
            }
        }

        // Protected properties.
        protected virtual Rectangle ButtonBounds
        {
            get
            {
                Rectangle result = Rectangle.Empty;

                if (Controller != null)
                {
                    result = Controller.ButtonBounds;
                }

                return result;
            }
            set
            {
                if (Controller != null)
                {
                    Controller.ButtonBounds = value;
                }
            }
        }

        protected virtual Rectangle TextBounds
        {
            get
            {
                Rectangle result = Rectangle.Empty;

                if (Controller != null)
                {
                    result = Controller.TextBounds;
                }

                return result;
            }
            set
            {
                if (Controller != null)
                {
                    Controller.TextBounds = value;
                }
            }
        }


        // Implemented interfaces.
        public virtual void Dispose()
        {
            // The tooltip is released first, then both event subscriptions, then the controller's
            // providers, before Controller is cleared.
            toolTip?.Dispose();
            toolTip = null;
            if (PropertyHolder != null)
            {
                PropertyHolder.PropertyValueChanged -= OnPropertyValueChanged;
            }

            if (Controller != null)
            {
                Controller.ButtonPressed -= OnButtonPressed;
                Controller.ResetProviders();
                Controller = null;
            }
        }


        // Public methods.
        public override void Draw(PaintEventArgs e)
        {
            if (Controller != null)
            {
                // The cell text is drawn before the button, so the button paints on top where the
                // two overlap.
                Controller.DrawCellText(e);
                Controller.DrawButton(e);
            }
        }

        public override void OnKeyDown(KeyEventArgs e)
        {
            // Each input handler runs the base cell logic first and then forwards to the
            // controller, if one still exists.
            base.OnKeyDown(e);

            if (Controller != null)
            {
                Controller.OnKeyDown(e);
            }
        }

        public override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (Controller != null)
            {
                Controller.OnKeyUp(e);
            }
        }

        public override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (Controller != null)
            {
                Controller.OnMouseDown(e);
            }
        }

        public override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            if (Controller != null)
            {
                Controller.OnMouseLeave(e);
            }
            // Leaving the cell disposes the tooltip, so the next hover over the button builds a
            // new one.
            if (toolTip != null)
            {
                toolTip.Hide(ParentControl);
                toolTip.Dispose();
                toolTip = null;
            }
        }

        public override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (Controller != null)
            {
                Controller.OnMouseMove(e);
            }

            // A tooltip is created once per hover, when the pointer first enters the button with
            // none open; with empty text none is created and the check repeats on the next move.
            if (ButtonBounds.Contains(e.Location) && toolTip == null)
            {
                string tooltipText = ButtonToolTipText;
                if (tooltipText != string.Empty)
                {
                    toolTip = new ToolTip();
                    // The tip is anchored at the button's bottom-left corner and shown for 3000
                    // ms, with no animation or delay.
                    Point location = new Point(ButtonBounds.Left, ButtonBounds.Bottom);
                    toolTip.UseAnimation = false;
                    toolTip.AutomaticDelay = 0;
                    toolTip.ShowAlways = true;
                    toolTip.Show(tooltipText, this.ParentControl, location, 3000);
                }
            }
            else if (!ButtonBounds.Contains(e.Location) && toolTip != null)
            {
                // Moving off the button while inside the cell hides and disposes the tooltip right
                // away.
                toolTip.Hide(this.ParentControl);
                toolTip.Dispose();
                toolTip = null;
            }
        }

        public override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            if (Controller != null)
            {
                Controller.OnMouseUp(e);
            }
        }

        public override void OnSizeChanged()
        {
            base.OnSizeChanged();

            if (Controller != null)
            {
                // Both values are pushed on every size change so the controller's layout and
                // drawing follow the cell's current bounds.
                Controller.OwningControl = ParentControl;
                Controller.CellBounds = Cell.Bounds;
            }
        }


        public virtual void OnKeyPress(KeyPressEventArgs e)
        {

        }

        public virtual bool GetAutoScrollOnClick(Point clickLocation)
        {
            // A click on the button auto-scrolls only if every provider allows it (an empty
            // provider array allows it); a click anywhere else always does.
            if (ButtonBounds.Contains(clickLocation))
            {
                return Providers.All(p => p.AutoScrollOnButtonClick);
            }

            return true;
        }

        // Protected methods.
        protected virtual void OnButtonPressed(bool isButtonInTristate)
        {
        }

        protected virtual void OnPropertyValueChanged(object sender, EventArgs e)
        {
            if (Controller != null)
            {
                // Rebuilding the providers on each value change keeps the button's enabled state,
                // tooltip and config in step with the edited objects.
                Controller.InitializePropertyProviders(PropertyHolder);
            }
        }
    }
}
