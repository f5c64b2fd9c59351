/*
 * Specializes the editable button cell base so that the text box it supplies is a NumericTextBox.
 */
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    public class NumericCellButtonControl : EditableButtonControlBase
    {
        public NumericCellButtonControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each read of this property creates a new instance, since nothing is cached.
        /// </summary>
        protected override System.Windows.Forms.TextBox TextBox => new NumericTextBox();
    }
}
