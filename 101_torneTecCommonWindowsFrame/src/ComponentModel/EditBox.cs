/*
 * A ribbon text field bound to a command ID whose text, hint and width setters raise
 * property-change notifications for bound views.
 */
namespace torneTec.Common.Windows.Frame.ComponentModel
{
    using System;
    using torneTec.Common.FrameComponent;

    internal class EditBox : RibbonControl, IEditBox
    {
        private string editText;
        private string editHint;
        private int width;

        internal EditBox(string commandId, IIconRegistry icons)
            : base(commandId, icons)
        {
        }

        public event EventHandler<EventArgs> LostFocus;

        public string EditText
        {
            get
            {
                return this.editText;
            }

            set
            {
                // Only an actual change notifies. It then also raises LostFocus after
                // PropertyChanged, so LostFocus subscribers run on every programmatic text change
                // as well.
                if (value != this.editText)
                {
                    this.editText = value;
                    OnPropertyChanged(nameof(EditText));
                    OnLostFocus();
                }
            }
        }
        
        public string EditHint
        {
            get
            {
                return this.editHint;
            }

            set
            {
                this.editHint = value;
                OnPropertyChanged(nameof(EditHint));
            }
        }

        public int Width
        {
            get
            {
                return this.width;
            }

            set
            {
                this.width = value;
                OnPropertyChanged(nameof(Width));
            }
        }

        internal void OnLostFocus()
        {
            // Raises with empty arguments; without subscribers, nothing happens.
            LostFocus?.Invoke(this, EventArgs.Empty);
        }
    }
}
