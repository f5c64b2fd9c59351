/*
 * Status bar pane that also carries an integer progress range from 0 to Maximum. Every assignment
 * keeps Value clamped into that range.
 */
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.ComponentModel;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    internal class StatusBarProgressPaneViewModel : StatusBarPaneViewModel, IStatusBarProgressPane
    {
        #region Properties

        public int Maximum
        {
            get => maximum;
            set
            {
                // A negative maximum becomes 0. A current value above the new maximum is lowered
                // first, so Value never exceeds Maximum. For example, Value 80 with Maximum set to
                // 50 leaves Value at 50.
                if (value < 0)
                {
                    value = 0;
                }
                if (Value > value)
                {
                    Value = value;
                }
                maximum = value;
                OnPropertyChanged(nameof(Maximum));
            }
        }

        public int Value
        {
            get => value;
            set
            {
                // Clamps into 0..Maximum. With the default maximum of 100, setting 150 stores 100
                // and setting -5 stores 0.
                if (value < 0)
                {
                    value = 0;
                }
                else if (value > Maximum)
                {
                    value = Maximum;
                }
                this.value = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        #endregion

        #region Methods

        internal StatusBarProgressPaneViewModel(string paneId, ApplicationVariables variables)
            : base(paneId, variables)
        {
        }

        public void Increment(int inc)
        {
            // Goes through the clamping setter, so both negative increments and overshoots stop at
            // the bounds.
            Value += inc;
        }

        #endregion

        #region Fields

        private int value;
        private int maximum = 100;

        #endregion
    }
}
