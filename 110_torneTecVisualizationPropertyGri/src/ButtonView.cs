/*
 * Draws a property as a push button labelled with its ActionButtonAttribute description and turns
 * a click or Enter into flipping a bool value. The constructor picks the property's first
 * ActionButtonAttribute. The mouse handlers keep ButtonState (hot, pressed or normal) and
 * IsButtonDown. DrawValueContent combines that state with read-only, HasSet and the button type. A
 * Normal button shows a press only while the mouse is down. A Check button shows the current bool
 * value as pressed or not pressed.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Class for drawing button properties.
    /// </summary>
    internal class ButtonView : ValueElementView
    {
        public ButtonView(ElementViewContext context) : base(context)
        {
            ButtonState = PushButtonState.Normal;

            // The loop returns at the first ActionButtonAttribute it finds. If there is none,
            // ActionButton ends up null.
            if (context != null && context.Property != null)
            {
                foreach (var attribute in context.Property.Attributes)
                {
                    ActionButton = attribute as ActionButtonAttribute;

                    if (ActionButton != null)
                    {
                        return;
                    }
                }
            }
        }

        public override bool NeedEditControl
        {
            get
            {
                return false;
            }
        }

        private ActionButtonAttribute ActionButton { get; set; }

        private PushButtonState ButtonState { get; set; }

        protected override void DrawValueContent(PaintEventArgs e)
        {
            var buttonState = ButtonState;

            // HasSet must be exactly true. Null or false disables the button, just as read-only
            // does.
            if (Property.IsReadOnly || Property.HasSet != true)
            {
                buttonState = PushButtonState.Disabled;
            }
            else
            {
                switch (ActionButton.Type)
                {
                    case ActionButtonType.Normal:
                        // A Normal button shows Pressed only while held. The Hot state is drawn as
                        // Normal.
                        buttonState = (buttonState == PushButtonState.Pressed) ? PushButtonState.Pressed : PushButtonState.Normal;
                        break;
                    case ActionButtonType.Check:
                        // A Check button is drawn pressed by default when the value is not a bool,
                        // and otherwise follows the value.
                        bool isPressed = true;
                        if (Property.Value != null && Property.Value is bool)
                        {
                            isPressed = (bool)Property.Value;
                        }

                        if (isPressed)
                        {
                            buttonState = PushButtonState.Pressed;
                        }
                        else
                        {
                            buttonState = PushButtonState.Normal;
                        }

                        break;
                    default:
                        break;
                }
            }

            var text = ActionButton.Description;

            // Nothing is drawn when the description is null. The button fills the whole Bounds
            // rather than InnerBounds.
            if (text != null)
            {
                ButtonRenderer.DrawButton(e.Graphics, Bounds, text, TextFont, false, buttonState);
            }
        }

        protected override void OnKeyUpInternal(KeyEventArgs e)
        {
            // Enter flips the value on key-up unless IsDeactivated is true, where null counts as
            // active. ButtonState is left unchanged.
            if (e.KeyCode == Keys.Enter)
            {
                if ((Property.Value is bool) && (Property.IsDeactivated != true))
                {
                    Property.Value = !(bool)Property.Value;
                }
            }
        }

        private bool IsButtonDown { get; set; }

        protected override void OnMouseDownInternal(MouseEventArgs e)
        {
            // set state to down
            IsButtonDown = true;

            ButtonState = PushButtonState.Pressed;

            // Only a Normal button repaints on press, because a Check button's look follows its
            // value, which changes on release.
            if (ActionButton.Type == ActionButtonType.Normal)
            {
                Invalidate();
            }
        }

        protected override void OnMouseEnterInternal(System.EventArgs e)
        {
            // set to hover mode
            IsButtonDown = false;
            ButtonState = PushButtonState.Hot;
        }

        protected override void OnMouseLeaveInternal(System.EventArgs e)
        {
            // reset down / hover mode to default
            IsButtonDown = false;
            ButtonState = PushButtonState.Normal;
        }

        protected override void OnMouseUpInternal(MouseEventArgs e)
        {
            // A release flips the value only after a press on this view, because IsButtonDown is
            // cleared on enter and on leave.
            if (IsButtonDown)
            {
                if ((Property.Value is bool) && (Property.IsDeactivated != true))
                {
                    Property.Value = !(bool)Property.Value;
                }

                if (ActionButton.Type == ActionButtonType.Normal)
                {
                    ButtonState = PushButtonState.Normal;
                }
                else
                {
                    // For a Check button, the resting state follows the new value. The cast
                    // requires Property.Value to be a bool.
                    if ((bool)Property.Value == false)
                    {
                        ButtonState = PushButtonState.Normal;
                    }
                    else
                    {
                        ButtonState = PushButtonState.Pressed;
                    }
                }
            }

            // Clears the down flag after every release, so the next release flips only after a
            // new press here.
            IsButtonDown = false;
        }
    }
}
