using System.ComponentModel;

namespace torneTec.Common.Types.PropertiesReconciliation
{
    /// <summary>
    /// A cell of a <see cref="Row"/> or <see cref="Column"/> of a <see cref="Table"/> of a <see cref="CmnSet2TableConverter"/>
    /// </summary>
    public class CellContent : INotifyPropertyChanged
    {
        private object cellValue = null;
        private string setValue;
        private bool selectable;
        private bool selected;
        private bool preselected;

        /// <summary>
        /// Is called, if a value of the class changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Constructor of <see cref="CellContent"/>
        /// </summary>
        /// <param name="value">Value of the <see cref="CellContent"/></param>
        /// <param name="set">Name of the <see cref="ApplicationSet"/> of the <see cref="CellContent"/></param>
        /// <param name="selectable">true, if the <see cref="CellContent"/> is selectable</param>
        /// <param name="selected">true, if the <see cref="CellContent"/> is selected</param>
        /// <param name="preselected">true, if the <see cref="CellContent"/> is preselected</param>
        public CellContent(string value, string set, bool selectable = false, bool selected = false, bool preselected = false)
        {
            // No handler can be attached yet, so these assignments set the fields without reaching
            // any listener.
            Value = value;
            Set = set;
            Selectable = selectable;
            Selected = selected;
            Preselected = preselected;
        }

        /// <summary>
        /// Value of the cell
        /// </summary>
        public object Value
        {
            // The constructor stores a string, but the setter accepts any object.
            get { return this.cellValue; }
            set
            {
                this.cellValue = value;
                // The event is raised on every assignment, even when the new value equals the old
                // one. The name passed must match the property name, since bindings look the
                // property up by that string.
                OnPropertyChanged("Value");
            }
        }

        /// <summary>
        /// Name of the <see cref="ApplicationSet"/> of the cell
        /// </summary>
        public string Set
        {
            get { return this.setValue; }
            set
            {
                this.setValue = value;
                OnPropertyChanged("Set");
            }
        }

        /// <summary>
        /// true, if the <see cref="CellContent"/> is selectable
        /// </summary>
        public bool Selectable
        {
            get { return this.selectable; }
            set
            {
                this.selectable = value;
                OnPropertyChanged("Selectable");
            }
        }

        /// <summary>
        /// true, if the <see cref="CellContent"/> is selected
        /// </summary>
        public bool Selected
        {
            get { return this.selected; }
            set
            {
                // Selected, Selectable and Preselected are stored independently; setting one never
                // changes or checks the others.
                this.selected = value;
                OnPropertyChanged("Selected");
            }
        }

        /// <summary>
        /// true, if the <see cref="CellContent"/> is preselected
        /// </summary>
        public bool Preselected
        {
            get { return this.preselected; }
            set
            {
                this.preselected = value;
                OnPropertyChanged("Preselected");
            }
        }

        /// <summary>
        /// Representation of the cell as a string
        /// </summary>
        /// <returns>Cell value as string</returns>
        public override string ToString()
        {
            // A cell without a value gives null rather than an empty string.
            if (Value != null)
            {
                return Value.ToString();
            }
            return null;
        }

        /// <summary>
        /// Is called, if a property of the class has changed
        /// </summary>
        /// <param name="prop">Property that changed</param>
        protected virtual void OnPropertyChanged(string prop)
        {
            // PropertyChanged is null while no handler is attached, so the event is raised only
            // when at least one binding or listener has subscribed.
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(prop));
            }
        }
    }
}
