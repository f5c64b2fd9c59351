/*
 * Adapts a ComboBox model for the ribbon, passing most properties straight through. Configured
 * EditHint, Width, DropDownWidth and DropDownHeight values override the model's own values. The
 * constructor subscribes to the model's PropertyChanged. That subscription is removed by
 * DetachModel, or by PostProcessConfiguration when no component defines the combo box, and
 * CustomCopy subscribes the copy again. Model changes to EditText, EditHint and Width are
 * re-raised under this object's property names.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    internal class ComboBoxViewModel : RibbonControlViewModel
    {
        private readonly ComboBox comboBox;
        private string editHint;
        private int width;
        private int dropDownWidth;
        private int dropDownHeight;

        internal ComboBoxViewModel(ComboBox comboBox)
        {
            Guard.NotNull(comboBox, nameof(comboBox));
            this.comboBox = comboBox;
            this.comboBox.PropertyChanged += OnComboBoxPropertyChanged;
        }

        public ObservableCollection<object> ListItems
        {
            get
            {
                return comboBox.Items;
            }
        }

        public string EditText
        {
            get
            {
                return comboBox.EditText;
            }
            set
            {
                // Editor input goes through the model method that also updates the selected index,
                // not only the text.
                comboBox.SetEditTextAndSelectedIndexFromEditor(value);
            }
        }

        public string EditHint
        {
            get
            {
                // A null or empty local hint falls back to the model's hint.
                if (!string.IsNullOrEmpty(editHint))
                {
                    return editHint;
                }

                return comboBox.EditHint;
            }
            internal set
            {
                editHint = value;
            }
        }

        public int Width
        {
            get
            {
                // Zero or negative means unset. For example, width 0 returns comboBox.Width, while
                // width 120 returns 120. The drop-down sizes below follow the same rule.
                if (width <= 0)
                {
                    return comboBox.Width;
                }

                return width;
            }
            internal set
            {
                width = value;
            }
        }

        public int DropDownWidth
        {
            get
            {
                if (dropDownWidth <= 0)
                {
                    return comboBox.DropDownWidth;
                }

                return dropDownWidth;
            }
            internal set
            {
                dropDownWidth = value;
            }
        }

        public int DropDownHeight
        {
            get
            {
                if (dropDownHeight <= 0)
                {
                    return comboBox.DropDownHeight;
                }

                return dropDownHeight;
            }
            set
            {
                dropDownHeight = value;
            }
        }

        public bool HasEditBox
        {
            get
            {
                return comboBox.HasEditBox;
            }
        }

        public bool AutoComplete
        {
            get
            {
                return comboBox.AutoComplete;
            }
        }

        internal override ControlType Type
        {
            get { return ControlType.ComboBox; }
        }

        protected override RibbonControl RibbonControl
        {
            get
            {
                return comboBox;
            }
        }

        public override bool PostProcessConfiguration()
        {
            var ok = base.PostProcessConfiguration();
            if (!comboBox.IsDefinedByComponent)
            {
                Log.Warning("Unknown combo box, ignored: " + comboBox.CommandID);
                // Unsubscribes so that an ignored combo box no longer forwards model notifications
                // to this view model.
                comboBox.PropertyChanged -= OnComboBoxPropertyChanged;
                ok = false;
            }

            return ok;
        }

        internal override MenuItemViewModel CustomCopy(bool clearKeyTip = true)
        {
            var clone = (ComboBoxViewModel)base.CustomCopy(clearKeyTip);
            // Attaches the clone's own handler, so the copy re-raises model changes to its own
            // listeners.
            clone.comboBox.PropertyChanged += clone.OnComboBoxPropertyChanged;
            return clone;
        }

        internal override void DetachModel(bool deep)
        {
            comboBox.PropertyChanged -= OnComboBoxPropertyChanged;
            base.DetachModel(deep);
        }

        internal void OnDropDown()
        {
            comboBox.OnDropDown();
        }

        private void OnComboBoxPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The shared ribbon-control handling runs first. After that, the names this class
            // exposes under its own properties are mapped.
            this.OnRibbonControlPropertyChanged(sender, e);
            if (e.PropertyName == nameof(ComboBox.EditText))
            {
                OnPropertyChanged(nameof(ComboBoxViewModel.EditText));
            }
            else if (e.PropertyName == nameof(ComboBox.EditHint))
            {
                OnPropertyChanged(nameof(ComboBoxViewModel.EditHint));
            }
            else if (e.PropertyName == nameof(ComboBox.Width))
            {
                OnPropertyChanged(nameof(ComboBoxViewModel.Width));
            }
        }
    }
}
