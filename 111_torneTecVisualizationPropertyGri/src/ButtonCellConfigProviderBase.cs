using System.Drawing;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// ConfigProviderBase class.
    /// Inherit from this class, if you wish to writea custom configuration
    /// provider.
    /// </summary>
    public class ButtonCellConfigProviderBase : System.IDisposable, System.IComparable<ButtonCellConfigProviderBase>, System.Collections.IComparer
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ButtonCellConfigProviderBase()
        {
            // Defaults are empty cell and button text, text on the button, right alignment, and
            // both flags true. _Image stays null and _TextReadonly false.
            this._Text = string.Empty;
            this._ButtonText = string.Empty;
            this._ButtonStyle = ButtonContentStyles.TextOnButton;
            this._ButtonEnabled = true;
            this._ButtonAlignment = ButtonAlignmentConstants.Right;
            this._Active = true;
        }

        /// <summary>
        /// Small bitmap that is only visible when ButtonState returns
        /// useful information (i.e. not string.Empty)
        /// </summary>
        public virtual Image TriStateImage => null;

        /// <summary>
        /// Tooltip on the button (Maybe string.Empty)
        /// </summary>
        public virtual string ButtonToolTipText => string.Empty;

        /// <summary>
        /// set this to false to handle tristate image clicking
        /// outside of XGrid control
        /// </summary>
        public virtual bool AutoScrollOnButtonClick => true;

        /// <summary>
        /// "Down" (or equivalently "True"), "up" or "Undefined"
        /// </summary>
        public virtual string ButtonState => string.Empty;

        /// <summary>
        /// Indicates if the property is currently editable.
        /// </summary>
        protected internal bool _Active { get; set; }

        /// <summary>
        /// The alignment of the dialog button.
        /// </summary>
        protected internal ButtonAlignmentConstants _ButtonAlignment { get; set; }

        /// <summary>
        /// Indicates if the user can select ButtonText through the button
        /// </summary>
        protected internal bool _ButtonEnabled { get; set; }

        /// <summary>
        /// Disables the possibility to set the value of a cell by typing on the keyboard.
        /// </summary>
        protected internal bool _TextReadonly { get; set; }

        /// <summary>
        /// Indicates if the button should be enabled even if the cell is in ReadOnly state.
        /// </summary>
        protected internal bool _ButtonPressAlwaysAllowed { get; set; }

        /// <summary>
        /// The style of button and the text.
        /// </summary>
        protected internal ButtonContentStyles _ButtonStyle { get; set; }

        /// <summary>
        /// The text of the button.
        /// </summary>
        protected internal string _ButtonText { get; set; }

        /// <summary>
        /// The image displayed on the button.
        /// </summary>
        protected internal Image _Image { get; set; }

        /// <summary>
        /// The text of this cell.
        /// </summary>
        protected internal string _Text { get; set; }

        /// <summary>
        /// Must return -1 if this class provides as equality comparison
        /// for free.
        /// You have to override this and return useful values if your
        /// derived class don't wish to overide Equal methodes.
        /// </summary>
        /// <param name="other">The other instance.</param>
        /// <returns><b>In this implemenation:</b> Always 1.
        /// Must return <b>0</b> if this and <paramref name="other"/> are "equal", <b>-1</b>
        /// if <paramref name="other"/> is bigger, and <b>1</b> if <paramref name="other"/>
        /// is smaller</returns>
        public virtual int CompareTo(ButtonCellConfigProviderBase other)
            => 1;

        /// <summary>
        /// Dispose used bitmaps and other sessources.
        /// </summary>
        public virtual void Dispose()
        { }

        // I didn't find 2 classes wich are exactly equal (I thought it is inheritant to my derivered classes)
        public virtual int Compare(object a, object b)
        {
            // Arguments of different runtime types, or ones that are not providers, are ordered by
            // hash code, with equal hashes giving -1. Such pairs never compare as 0.
            ButtonCellConfigProviderBase aConfig = a as ButtonCellConfigProviderBase;
            ButtonCellConfigProviderBase bConfig = b as ButtonCellConfigProviderBase;
            // Providers of the same type are ordered by cell text with string.CompareTo, which is
            // culture-sensitive. Equal text gives 0.
            if (a.GetType() != b.GetType() || aConfig == null || bConfig == null)
            {
                if (a.GetHashCode() <= b.GetHashCode())
                    return -1;
                else
                    return 1;
            }
            else if (aConfig._Text != bConfig._Text)
                return aConfig._Text.CompareTo(bConfig._Text);
            else
                return 0;
        }

        /// <summary>
        /// Overrides the base method
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns the cell text, which the constructor sets to empty rather than null.
            return this._Text;
        }

        /// <summary>
        /// At the original definition the method is private.
        /// (That's bad, not all of us are friendly with Microsoft :-)
        /// </summary>
        protected internal virtual void OnButtonPressed(bool isButtonInTristate)
        { }

        /// <summary>
        /// At the original definition the method is private.
        /// (That's bad, not all of us are friendly with Microsoft :-)
        /// </summary>
        protected internal virtual void OnTextChanged(string text)
        { }
    }
}
