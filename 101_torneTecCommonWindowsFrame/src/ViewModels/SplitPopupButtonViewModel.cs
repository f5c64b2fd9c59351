/*
 * Menu command view model for a split button whose drop-down part shows a content element supplied
 * by a PopupButtonControl. IsOpen drives the control: opening calls its OnOpened hook and closing
 * calls OnClosed. The control can request closing through its MustClose event. That subscription
 * follows the view model's life: it is added in the constructor and for each copy, and removed
 * when configuration rejects the control or the model is detached.
 */
using System.Windows;
using System.Windows.Input;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    internal class SplitPopupButtonViewModel : MenuCommandViewModel, IWindowHelpOpener
    {
        #region Properties

        public ICommand Command => FrameCommand;

        public UIElement Content => control.Content;

        public bool IsOpen
        {
            get => isOpen;
            set
            {
                // Assigning the current value does nothing, so OnOpened and OnClosed run only on
                // real transitions.
                if (value == IsOpen)
                {
                    return;
                }
                isOpen = value;

                // The notification is raised before the control hook runs, so bindings see the new
                // state first.
                OnPropertyChanged(nameof(IsOpen));
                if (IsOpen)
                {
                    control.OnOpened();
                }
                else
                {
                    control.OnClosed();
                }
            }
        }

        internal override ControlType Type => ControlType.SplitPopupButton;

        #endregion

        #region Methods

        internal SplitPopupButtonViewModel(FrameCommand command, PopupButtonControl control, IIconRegistry icons)
            : base(command, icons)
        {
            Guard.NotNull(control, nameof(control));
            this.control = control;
            control.MustClose += ClosePopupControl;
        }

        public override bool PostProcessConfiguration()
        {
            bool result = base.PostProcessConfiguration();
            // A control not defined by any component makes this item invalid. Its handler is
            // removed so the discarded item keeps no event link to the control.
            if (!control.IsDefinedByComponent)
            {
                Log.Warning("Unknown split popup button, ignored: " + control.CommandID);
                control.MustClose -= ClosePopupControl;
                result = false;
            }
            return result;
        }

        public bool OpenHelp(out string helpId)
        {
            return control.OpenHelp(out helpId);
        }

        internal override void DetachModel(bool deep)
        {
            control.MustClose -= ClosePopupControl;
            base.DetachModel(deep);
        }

        internal override MenuItemViewModel CustomCopy(bool clearKeyTip = true)
        {
            // The popup of this instance is closed, running OnClosed if it was open, before the
            // copy is made.
            IsOpen = false;
            SplitPopupButtonViewModel copy = (SplitPopupButtonViewModel)base.CustomCopy(clearKeyTip);
            // Subscribes the copy's own handler so a close request from its control also resets
            // the copy's IsOpen.
            copy.control.MustClose += copy.ClosePopupControl;
            return copy;
        }

        /// <summary>
        /// MustClose handler. It goes through IsOpen, so OnClosed is called only if the popup was
        /// actually open.
        /// </summary>
        private void ClosePopupControl()
        {
            IsOpen = false;
        }

        #endregion

        #region Fields

        private readonly PopupButtonControl control;
        private bool isOpen;

        #endregion
    }
}
