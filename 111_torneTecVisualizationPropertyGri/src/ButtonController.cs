/*
 * Draws and drives a clickable button inside a property grid cell, with its text beside it, for
 * one or more selected objects at once. InitializePropertyProviders collects one config provider
 * per selected object; most display properties then merge them by taking the first provider's
 * value when every provider agrees and a fixed fallback when they differ. Setting CellBounds
 * splits the cell into text and button rectangles, so providers and OwningControl must be in place
 * first. Mouse and Space-key handlers move the button through its push states, invalidating the
 * cell on each change. A completed press notifies every provider and then raises ButtonPressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Holds layout, push state and merged provider settings for one cell; the owning control
    /// forwards paint, mouse and key events to it.
    /// </summary>
    internal class ButtonController
    {
        /// <summary>
        /// Raised after every provider has handled a press, with the same tristate flag the
        /// providers received.
        /// </summary>
        public event ButtonPressedEventHandler ButtonPressed;
        /// <summary>
        /// Shared by DrawButton and DrawCellText, which each set their own alignment on it before
        /// drawing, because the other may have changed it.
        /// </summary>
        private readonly StringFormat stringFormat;
        /// <summary>
        /// Raw push state; ButtonState reports Disabled over it while the button is disabled.
        /// </summary>
        private PushButtonState state = PushButtonState.Normal;
        private Rectangle buttonBounds;
        private Rectangle cellBounds;
        /// <summary>
        /// True between a press that started on the enabled button (mouse down or Space) and its
        /// release; the release fires a press only while this is set.
        /// </summary>
        private bool isPressed;
        /// <summary>
        /// Source of the read-only-by-dependencies flag and of the editor that may be closed after
        /// a press; null after ResetProviders.
        /// </summary>
        private IPropertyHolder propertyContainer;
        private Rectangle textBounds;
        public ButtonController()
        {
            this.ButtonEnabled = true;
            this.stringFormat = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center,
                FormatFlags = StringFormatFlags.NoWrap
            };
        }
        /// <summary>
        /// Only the first provider decides the side; with no providers the button sits on the
        /// right.
        /// </summary>
        public ButtonAlignmentConstants ButtonAlignment
        {
            get
            {
                var buttonAlign = ButtonAlignmentConstants.Right;
                if ((this.ButtonConfigProviders != null) && (this.ButtonConfigProviders.Length > 0))
                {
                    buttonAlign = this.ButtonConfigProviders[0]._ButtonAlignment;
                }
                return buttonAlign;
            }
        }
        public Rectangle ButtonBounds
        {
            get => this.buttonBounds;
            set => this.buttonBounds = value;
        }
        public ButtonCellConfigProviderBase[] ButtonConfigProviders { get; private set; }
        public bool ButtonEnabled { get; set; }
        /// <summary>
        /// Reading yields Disabled whenever IsButtonDisabled holds, whatever was last stored.
        /// Writing repaints only when the stored value actually changes, which limits invalidations
        /// during mouse moves.
        /// </summary>
        public PushButtonState ButtonState
        {
            get
            {
                var btnState = this.state;
                if (this.IsButtonDisabled)
                {
                    btnState = PushButtonState.Disabled;
                }
                return btnState;
            }
            set
            {
                if (this.state != value)
                {
                    this.state = value;
                    if (this.OwningControl != null)
                    {
                        // Invalidates the whole cell, not just the button, so text and button
                        // repaint together.
                        this.OwningControl.Invalidate(this.cellBounds);
                    }
                }
            }
        }
        /// <summary>
        /// Gives the first provider's text only when all providers hold ordinally equal text; for
        /// example "Edit" and "Edit…" yield an empty string. The loop stops at the first mismatch.
        /// </summary>
        public string ButtonText
        {
            get
            {
                var text = string.Empty;
                if (this.ButtonConfigProviders != null)
                {
                    text = this.ButtonConfigProviders[0]._ButtonText;
                    var isEqual = true;
                    for (int i = 1; (i < this.ButtonConfigProviders.Length) && isEqual; i++)
                    {
                        if (string.CompareOrdinal(text, this.ButtonConfigProviders[i]._ButtonText) != 0)
                        {
                            text = string.Empty;
                            isEqual = false;
                        }
                    }
                }
                return text;
            }
        }
        /// <summary>
        /// Write-only; each set recomputes textBounds and buttonBounds, which reads the first
        /// provider's style and, for text buttons, OwningControl.Font.
        /// </summary>
        public Rectangle CellBounds
        {
            set
            {
                this.cellBounds = value;
                this.CalculateExtents();
            }
        }
        /// <summary>
        /// Merged like ButtonText: shown only when every provider's text matches ordinally,
        /// otherwise empty.
        /// </summary>
        public string CellText
        {
            get
            {
                var text = string.Empty;
                if (this.ButtonConfigProviders != null)
                {
                    text = this.ButtonConfigProviders[0]._Text;
                    var isEqual = true;
                    for (int i = 1; (i < this.ButtonConfigProviders.Length) && isEqual; i++)
                    {
                        if (string.CompareOrdinal(text, this.ButtonConfigProviders[i]._Text) != 0)
                        {
                            text = string.Empty;
                            isEqual = false;
                        }
                    }
                }
                return text;
            }
        }
        /// <summary>
        /// Used for both cell text and button text, so read-only cells draw both in gray.
        /// </summary>
        public Color ForeColor
        {
            get
            {
                if (this.IsCellReadOnly)
                {
                    return SystemColors.GrayText;
                }
                return SystemColors.ControlText;
            }
        }
        /// <summary>
        /// True with no providers; a single disagreeing provider makes the merged value false, so
        /// mixed selections render as inactive.
        /// </summary>
        public bool IsActive
        {
            get
            {
                var isActive = true;
                if (this.ButtonConfigProviders != null)
                {
                    isActive = this.ButtonConfigProviders[0]._Active;
                    var isEqual = true;
                    for (int i = 1; (i < this.ButtonConfigProviders.Length) && isEqual; i++)
                    {
                        if (isActive != this.ButtonConfigProviders[i]._Active)
                        {
                            isActive = false;
                            isEqual = false;
                        }
                    }
                }
                return isActive;
            }
        }
        /// <summary>
        /// Merged the same way as IsActive: enabled only when every provider agrees, otherwise
        /// false.
        /// </summary>
        public bool IsButtonEnabled
        {
            get
            {
                var btnEnabled = true;
                if (this.ButtonConfigProviders != null)
                {
                    btnEnabled = this.ButtonConfigProviders[0]._ButtonEnabled;
                    var isEqual = true;
                    for (int i = 1; (i < this.ButtonConfigProviders.Length) && isEqual; i++)
                    {
                        if (btnEnabled != this.ButtonConfigProviders[i]._ButtonEnabled)
                        {
                            btnEnabled = false;
                            isEqual = false;
                        }
                    }
                }
                return btnEnabled;
            }
        }
        /// <summary>
        /// Unlike IsActive, defaults to false with no providers, and a mixed selection counts as
        /// not read-only.
        /// </summary>
        public bool IsTextReadonly
        {
            get
            {
                var isTextReadonly = false;
                if (this.ButtonConfigProviders != null)
                {
                    isTextReadonly = this.ButtonConfigProviders[0]._TextReadonly;
                    var isEqual = true;
                    for (int i = 1; (i < this.ButtonConfigProviders.Length) && isEqual; i++)
                    {
                        if (isTextReadonly != this.ButtonConfigProviders[i]._TextReadonly)
                        {
                            isTextReadonly = false;
                            isEqual = false;
                        }
                    }
                }
                return isTextReadonly;
            }
        }
        /// <summary>
        /// Also false on disagreement, so a mixed selection loses the permission to press while
        /// read-only.
        /// </summary>
        public bool IsButtonPressAlwaysAllowed
        {
            get
            {
                var isButtonPressAlwaysAllowed = false;
                if (this.ButtonConfigProviders != null)
                {
                    isButtonPressAlwaysAllowed = this.ButtonConfigProviders[0]._ButtonPressAlwaysAllowed;
                    var isEqual = true;
                    for (int i = 1; (i < this.ButtonConfigProviders.Length) && isEqual; i++)
                    {
                        if (isButtonPressAlwaysAllowed != this.ButtonConfigProviders[i]._ButtonPressAlwaysAllowed)
                        {
                            isEqual = false;
                            isButtonPressAlwaysAllowed = false;
                        }
                    }
                }
                return isButtonPressAlwaysAllowed;
            }
        }
        /// <summary>
        /// Dereferences propertyContainer, so it is only valid between InitializePropertyProviders
        /// and ResetProviders.
        /// </summary>
        public bool IsCellReadOnly => this.propertyContainer.IsReadOnlyByDependencies || this.IsTextReadonly;
        public Control OwningControl { get; set; }
        public Rectangle TextBounds
        {
            get => this.textBounds;
            set => this.textBounds = value;
        }
        /// <summary>
        /// Indexes the first provider directly, so it needs a non-empty provider array.
        /// </summary>
        private ButtonContentStyles ButtonStyle => this.ButtonConfigProviders[0]._ButtonStyle;
        /// <summary>
        /// Classic (non-visual-style) combo button state for the drop-down style; Hot has no
        /// classic counterpart and falls back to Normal.
        /// </summary>
        private System.Windows.Forms.ButtonState ComboBoxState
        {
            get
            {
                System.Windows.Forms.ButtonState state = System.Windows.Forms.ButtonState.Normal;
                switch (this.ButtonState)
                {
                    case PushButtonState.Pressed:
                        state = System.Windows.Forms.ButtonState.Pushed;
                        break;
                    case PushButtonState.Disabled:
                        state = System.Windows.Forms.ButtonState.Inactive;
                        break;
                }
                return state;
            }
        }
        /// <summary>
        /// Visual-style combo state for the drop-down style, mapping each push state except Normal
        /// to the matching combo state.
        /// </summary>
        private System.Windows.Forms.VisualStyles.ComboBoxState ComboBoxVisualStyle
        {
            get
            {
                System.Windows.Forms.VisualStyles.ComboBoxState state = System.Windows.Forms.VisualStyles.ComboBoxState.Normal;
                switch (this.ButtonState)
                {
                    case PushButtonState.Disabled:
                        state = System.Windows.Forms.VisualStyles.ComboBoxState.Disabled;
                        break;
                    case PushButtonState.Hot:
                        state = System.Windows.Forms.VisualStyles.ComboBoxState.Hot;
                        break;
                    case PushButtonState.Pressed:
                        state = System.Windows.Forms.VisualStyles.ComboBoxState.Pressed;
                        break;
                }
                return state;
            }
        }
        private VisualStyleElement IconVisualStyleElement
        {
            get
            {
                var element = VisualStyleElement.Button.PushButton.Normal; switch (this.ButtonState) { case PushButtonState.Disabled: element = VisualStyleElement.Button.PushButton.Disabled; break; case PushButtonState.Hot: element = VisualStyleElement.Button.PushButton.Hot; break; case PushButtonState.Pressed: element = VisualStyleElement.Button.PushButton.Pressed; break; }
                return element;
            }
        }
        /// <summary>
        /// When the providers disagree (tristate), the first provider's tristate image replaces its
        /// normal image.
        /// </summary>
        private Image Image
        {
            get
            {
                Image image = null;
                if ((this.ButtonConfigProviders != null) && (this.ButtonConfigProviders.Length > 0))
                {
                    image = this.IsButtonInTristate ? this.ButtonConfigProviders[0].TriStateImage : this.ButtonConfigProviders[0]._Image;
                }
                return image;
            }
        }
        /// <summary>
        /// Zero without an image, which makes image-based buttons 10 or 4 pixels wide in
        /// CalculateExtents.
        /// </summary>
        private int ImageWidth
        {
            get
            {
                var width = 0;
                if (this.Image != null)
                {
                    width = this.Image.Width;
                }
                return width;
            }
        }
        /// <summary>
        /// Disabled when the merged settings say not enabled or not active, or when the property is
        /// read-only by dependencies and pressing is not always allowed.
        /// </summary>
        private bool IsButtonDisabled => !this.IsButtonEnabled || !this.IsActive || ((this.ButtonConfigProviders[0] != null) && !this.IsButtonPressAlwaysAllowed && this.propertyContainer.IsReadOnlyByDependencies);
        /// <summary>
        /// True as soon as any provider compares unequal to the first via CompareTo; one provider,
        /// or none, is never tristate.
        /// </summary>
        internal bool IsButtonInTristate
        {
            get
            {
                var isTristate = false;
                if (this.ButtonConfigProviders != null)
                {
                    for (int i = 1; (i < this.ButtonConfigProviders.Length) && !isTristate; i++)
                    {
                        if (this.ButtonConfigProviders[0].CompareTo(this.ButtonConfigProviders[i]) != 0)
                        {
                            isTristate = true;
                        }
                    }
                }
                return isTristate;
            }
        }
        private VisualStyleElement VisualStyleElement
        {
            get
            {
                var element = VisualStyleElement.Button.PushButton.Normal; switch (this.ButtonState) { case PushButtonState.Disabled: element = VisualStyleElement.Button.PushButton.Disabled; break; case PushButtonState.Hot: element = VisualStyleElement.Button.PushButton.Hot; break; case PushButtonState.Pressed: element = VisualStyleElement.Button.PushButton.Pressed; break; }
                return element;
            }
        }
        /// <summary>
        /// Paints only the button rectangle according to the first provider's style; each branch
        /// prefers the visual-style renderer and falls back to ButtonRenderer or ControlPaint when
        /// styles are unavailable or the element is undefined.
        /// </summary>
        public void DrawButton(PaintEventArgs e)
        {
            using (SolidBrush foreColorBrush = new SolidBrush(this.ForeColor))
            {
                var buttonImage = this.Image;
                switch (this.ButtonStyle)
                {
                    case ButtonContentStyles.TextOnButton:
                        if (VisualStyleRenderer.IsSupported && VisualStyleRenderer.IsElementDefined(this.VisualStyleElement))
                        {
                            VisualStyleRenderer vsr = new VisualStyleRenderer(this.VisualStyleElement);
                            vsr.DrawBackground(e.Graphics, this.buttonBounds);
                            // Reset here because DrawCellText leaves the shared format at
                            // Near/Far.
                            this.stringFormat.Alignment = StringAlignment.Center;
                            this.stringFormat.LineAlignment = StringAlignment.Center;
                            e.Graphics.DrawString(this.ButtonText, this.OwningControl.Font, foreColorBrush, new RectangleF(this.buttonBounds.X, this.buttonBounds.Y, this.buttonBounds.Width, this.buttonBounds.Height), this.stringFormat);
                        }
                        else
                        {
                            ButtonRenderer.DrawButton(e.Graphics, this.buttonBounds, this.ButtonText, this.OwningControl.Font, false, this.ButtonState);
                        }
                        break;
                    case ButtonContentStyles.ImageOnButton:
                        if (buttonImage != null)
                        {
                            // Shrinks the image area by 2 pixels at top and bottom, sets it to the
                            // image's width and centers it: a 26-pixel button with a 16-pixel
                            // image shifts the image 5 pixels right.
                            Rectangle imgBounds = this.buttonBounds;
                            imgBounds.Inflate(0, -2);
                            imgBounds.Width = this.ImageWidth;
                            imgBounds.X += (this.buttonBounds.Width - imgBounds.Width) / 2;
                            if (VisualStyleRenderer.IsSupported && VisualStyleRenderer.IsElementDefined(this.VisualStyleElement))
                            {
                                VisualStyleRenderer vsr = new VisualStyleRenderer(this.VisualStyleElement);
                                vsr.DrawBackground(e.Graphics, this.buttonBounds);
                                // With visual styles the image is grayed both when inactive and
                                // when pressing is always allowed.
                                if (this.IsActive && !this.IsButtonPressAlwaysAllowed)
                                {
                                    e.Graphics.DrawImage(buttonImage, imgBounds);
                                }
                                else
                                {
                                    ControlPaint.DrawImageDisabled(e.Graphics, buttonImage, imgBounds.X, imgBounds.Y, Color.Gray);
                                }
                            }
                            else
                            {
                                if (this.IsActive)
                                {
                                    ButtonRenderer.DrawButton(e.Graphics, this.buttonBounds, buttonImage, imgBounds, false, this.ButtonState);
                                }
                                else
                                {
                                    ControlPaint.DrawImageDisabled(e.Graphics, buttonImage, imgBounds.X, imgBounds.Y, Color.Gray);
                                }
                            }
                        }
                        break;
                    // In Normal state the image is stretched over the button minus 2 pixels on
                    // each side with no button background; other states draw a background and
                    // place the image at its natural width, 2 pixels in.
                    case ButtonContentStyles.Icon:
                        if (buttonImage != null)
                        {
                            Rectangle imgBounds = this.buttonBounds;
                            if (this.ButtonState == PushButtonState.Normal)
                            {
                                imgBounds.Inflate(-2, 0);
                                e.Graphics.DrawImage(buttonImage, imgBounds);
                            }
                            else
                            {
                                imgBounds.Width = this.ImageWidth;
                                imgBounds.X += 2;
                                if (VisualStyleRenderer.IsSupported && VisualStyleRenderer.IsElementDefined(this.IconVisualStyleElement))
                                {
                                    VisualStyleRenderer vsr = new VisualStyleRenderer(this.IconVisualStyleElement);
                                    vsr.DrawBackground(e.Graphics, this.buttonBounds);
                                    if (!this.IsActive)
                                    {
                                        ControlPaint.DrawImageDisabled(e.Graphics, buttonImage, imgBounds.X, imgBounds.Y, Color.Gray);
                                    }
                                    else
                                    {
                                        e.Graphics.DrawImage(this.Image, imgBounds);
                                    }
                                }
                                else
                                {
                                    if (this.IsActive)
                                    {
                                        ButtonRenderer.DrawButton(e.Graphics, this.buttonBounds, buttonImage, imgBounds, false, this.ButtonState);
                                    }
                                    else
                                    {
                                        ControlPaint.DrawImageDisabled(e.Graphics, buttonImage, imgBounds.X, imgBounds.Y, Color.Gray);
                                    }
                                }
                            }
                        }
                        break;
                    // Drop-down style draws only the arrow button; no image or text is used.
                    case ButtonContentStyles.DropDown:
                        if (Application.RenderWithVisualStyles)
                        {
                            ComboBoxRenderer.DrawDropDownButton(e.Graphics, this.buttonBounds, this.ComboBoxVisualStyle);
                        }
                        else
                        {
                            ControlPaint.DrawComboButton(e.Graphics, this.buttonBounds, this.ComboBoxState);
                        }
                        break;
                    // None draws nothing, though CalculateExtents still reserves the default
                    // 20-pixel width.
                    case ButtonContentStyles.None:
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Text first, then button, so the button paints over any text reaching into its rectangle.
        /// </summary>
        public void DrawCell(PaintEventArgs e)
        {
            this.DrawCellText(e);
            this.DrawButton(e);
        }
        /// <summary>
        /// Bottom-left alignment inside textBounds; NoWrap from the constructor keeps long text on
        /// one line.
        /// </summary>
        public void DrawCellText(PaintEventArgs e)
        {
            using SolidBrush foreColorBrush = new SolidBrush(this.ForeColor);
            this.stringFormat.Alignment = StringAlignment.Near;
            this.stringFormat.LineAlignment = StringAlignment.Far;
            e.Graphics.DrawString(this.CellText, this.OwningControl.Font, foreColorBrush, this.textBounds, this.stringFormat);
        }
        /// <summary>
        /// Must run before CellBounds is set or any state is read. A multi-selection fills one slot
        /// per reflected object from GetSingleValue; a single one uses Value. Values that are not
        /// config providers leave null slots. With null ReflectedObjects the previous array is
        /// kept.
        /// </summary>
        public void InitializePropertyProviders(IPropertyHolder property)
        {
            this.propertyContainer = property;
            if (this.propertyContainer.ReflectedObjects != null)
            {
                this.ButtonConfigProviders = new ButtonCellConfigProviderBase[this.propertyContainer.ReflectedObjects.Length];
                if (this.ButtonConfigProviders.Length > 1)
                {
                    for (int i = 0; i < this.propertyContainer.ReflectedObjects.Length; i++)
                    {
                        this.ButtonConfigProviders[i] = this.propertyContainer.GetSingleValue(i) as ButtonCellConfigProviderBase;
                    }
                }
                else
                {
                    this.ButtonConfigProviders[0] = this.propertyContainer.Value as ButtonCellConfigProviderBase;
                }
            }
        }
        /// <summary>
        /// Space presses the button only while it is enabled; the press completes in OnKeyUp.
        /// </summary>
        public void OnKeyDown(KeyEventArgs e)
        {
            if (!this.IsButtonDisabled && e.KeyData == Keys.Space)
            {
                this.ButtonState = PushButtonState.Pressed;
                this.isPressed = true;
            }
        }
        /// <summary>
        /// Releasing Space fires the press and returns to Normal; any other key released also
        /// cancels a pending press.
        /// </summary>
        public void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space && this.isPressed)
            {
                this.ButtonState = PushButtonState.Normal;
                this.OnButtonPressed();
            }
            this.isPressed = false;
        }
        /// <summary>
        /// A mouse down outside the button or on a disabled button clears any pending press.
        /// </summary>
        public void OnMouseDown(MouseEventArgs e)
        {
            if (!this.IsButtonDisabled && this.buttonBounds.Contains(e.Location))
            {
                this.ButtonState = PushButtonState.Pressed;
                this.isPressed = true;
            }
            else
            {
                this.isPressed = false;
            }
        }
        /// <summary>
        /// Drops the hover look; isPressed is left as is, so moving back in while still held shows
        /// Pressed again.
        /// </summary>
        public void OnMouseLeave(EventArgs e)
        {
            this.ButtonState = (!this.IsButtonDisabled) ? PushButtonState.Normal : PushButtonState.Disabled;
        }
        /// <summary>
        /// While held, moving off the button shows Normal and moving back shows Pressed; without a
        /// held press the button shows Hot on hover.
        /// </summary>
        public void OnMouseMove(MouseEventArgs e)
        {
            if (!this.IsButtonDisabled && this.buttonBounds.Contains(e.Location))
            {
                this.ButtonState = !this.isPressed ? PushButtonState.Hot : PushButtonState.Pressed;
            }
            else
            {
                this.ButtonState = this.IsButtonDisabled ? PushButtonState.Disabled : PushButtonState.Normal;
            }
        }
        /// <summary>
        /// Fires only if the press began on the button and the release is also inside it; the
        /// button is left Hot because the pointer is still over it.
        /// </summary>
        public void OnMouseUp(MouseEventArgs e)
        {
            if (this.isPressed && this.buttonBounds.Contains(e.Location))
            {
                this.ButtonState = PushButtonState.Hot;
                this.OnButtonPressed();
            }
            this.isPressed = false;
        }
        /// <summary>
        /// Drops the container and providers; InitializePropertyProviders must run again before
        /// layout, drawing or state queries.
        /// </summary>
        internal void ResetProviders()
        {
            this.propertyContainer = null;
            if (this.ButtonConfigProviders != null)
            {
                this.ButtonConfigProviders = null;
            }
        }
        /// <summary>
        /// Picks the button width from the style, then splits the cell. TextOnButton uses the
        /// measured text plus 5, capped at the cell width; ImageOnButton the image width plus 10;
        /// Icon plus 4; DropDown 17; otherwise 20.
        /// </summary>
        private void CalculateExtents()
        {
            var width = 20;
            var buttonStyle = this.ButtonStyle;
            if (buttonStyle == ButtonContentStyles.TextOnButton)
            {
                var size = TextRenderer.MeasureText(this.ButtonText, this.OwningControl.Font);
                width = Math.Min(size.Width + 5, this.cellBounds.Width);
            }
            else if (buttonStyle == ButtonContentStyles.ImageOnButton)
            {
                width = this.ImageWidth + 10;
            }
            else if (buttonStyle == ButtonContentStyles.Icon)
            {
                width = this.ImageWidth + 4;
            }
            else if (buttonStyle == ButtonContentStyles.DropDown)
            {
                width = 17;
            }
            // Right alignment: a 200-wide cell at X=0 with a 26-pixel button gives text width 174
            // and the button at X=174.
            if (this.ButtonAlignment == ButtonAlignmentConstants.Right)
            {
                this.buttonBounds = this.textBounds = this.cellBounds;
                this.textBounds.Width = this.cellBounds.Width - width;
                this.buttonBounds.X = this.textBounds.Right;
                this.buttonBounds.Width = width;
            }
            else
            {
                // Left alignment puts the button at the cell's left edge and starts the text at
                // its right edge.
                this.buttonBounds = this.textBounds = this.cellBounds;
                this.buttonBounds.Width = width;
                this.textBounds.X = this.buttonBounds.Right;
            }
        }
        /// <summary>
        /// Runs when a mouse or Space press completes; every provider handles the press before
        /// subscribers of ButtonPressed are notified.
        /// </summary>
        private void OnButtonPressed()
        {
            var configProviders = this.ButtonConfigProviders;
            // Computed once before any provider reacts, so all providers and the event get the
            // same flag even if handling a press changes how providers compare.
            var isBtnInTristate = this.IsButtonInTristate;
            if (configProviders != null)
            {
                foreach (ButtonCellConfigProviderBase configProvider in configProviders)
                {
                    configProvider.OnButtonPressed(isBtnInTristate);
                    // After a read-only provider handles the press, the in-cell editor is closed
                    // through the container, which may be null after ResetProviders.
                    if (configProvider._TextReadonly)
                    {
                        this.propertyContainer?.CloseEditor(false);
                    }
                }
            }
            if (this.ButtonPressed != null)
            {
                this.ButtonPressed(isBtnInTristate);
            }
        }
    }
}
