using System.Drawing;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// ApplicationConfigProvider class
    /// Inherits ButtonCellConfigProviderBase and
    /// adds application specific config settings
    /// </summary>
    public class ButtonCellConfigProvider : ButtonCellConfigProviderBase
    {
        /// <summary>
        /// Is occured, when the users push the button in the <see cref="PropertyGridView"/>.
        /// </summary>
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>
        /// Occurs when the text was changed
        /// </summary>
        public event TextChangedEventHandler TextChanged;

        /// <summary>
        /// The alignment of the dialog button.
        /// </summary>
        public ButtonAlignmentConstants ButtonAlignment
        {
            get => this._ButtonAlignment;
            set => this._ButtonAlignment = value;
        }

        /// <summary>
        /// Indicates if the content of the cell can edited directly.
        /// </summary>
        public bool TextReadonly
        {
            get => this._TextReadonly;
            set => this._TextReadonly = value;
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the User can select
        /// <see cref="ButtonText"/> through this button.
        /// </summary>
        /// <value>This must be <b>true</b> if the User can select
        /// text of the combobox otherwise <b>false</b>.</value>
        public bool ButtonEnabled
        {
            // Reads and writes _Active, the flag documented as whether the property is editable,
            // not _ButtonEnabled.
            get => this._Active;
            set => this._Active = value;
        }


        /// <summary>
        /// Indicates if this button can be pushed even ist's property is ReadOnly=True
        /// </summary>
        public bool ButtonPressAlwaysAllowed
        {
            // Lets the button be pressed even when the property is read-only. It does not affect
            // TextReadonly, which only governs typing.
            get => this._ButtonPressAlwaysAllowed;
            set => this._ButtonPressAlwaysAllowed = value;
        }

        /// <summary>
        /// The style of button and the text.
        /// </summary>
        public ButtonContentStyles ButtonStyle
        {
            get => this._ButtonStyle;
            set => this._ButtonStyle = value;
        }

        /// <summary>
        /// The text of the button.
        /// </summary>
        public string ButtonText
        {
            get => this._ButtonText;
            set => this._ButtonText = value;
        }

        /// <summary>
        /// The image displayed on the button.
        /// </summary>
        public Image Image
        {
            get => this._Image;
            set => this._Image = value;
        }

        /// <summary>
        /// The text of this cell.
        /// </summary>
        public string Text
        {
            get => this._Text;
            set => this._Text = value;
        }

        /// <summary>
        /// Called when the button has been pressed
        /// </summary>
        /// <param name="isButtonInTristate"><b>True</b> if the button state is set to "Select Up".</param>
        protected internal override void OnButtonPressed(bool isButtonInTristate)
        {
            // Passes the tristate flag straight through. With no subscribers, nothing happens.
            this.ButtonPressed?.Invoke(isButtonInTristate);
        }

        /// <summary>
        /// Called after the text has been changed
        /// </summary>
        /// <param name="text"></param>
        protected internal override void OnTextChanged(string text)
        {
            // The stored text is updated before subscribers run, so a handler reading Text already
            // sees the new value.
            this._Text = text;
            this.TextChanged?.Invoke(text);
        }
    }
}
