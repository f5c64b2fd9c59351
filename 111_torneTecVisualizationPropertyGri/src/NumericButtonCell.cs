using System.Windows.Forms;
 
namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Defines the button for numeric values.
    /// </summary>
    public class NumericButtonCell : EditableButtonCell
    {
        /// <summary>
        /// The cell has its own implementation of the OnKeypress event. When enter was  pressed the
        /// control is opened and the pressed key is sent to the opened control.
        /// </summary>
        /// <param name="e">
        /// The <see cref="KeyPressEventArgs"/> instance containing the event data.
        /// </param>
        public override void OnKeyPress(KeyPressEventArgs e)
        {
            // Only digits, '-', '.', ',', 'e' and 'E' reach the base. The key becomes the editor's
            // ButtonText after the base has handled it.
            if (char.IsDigit(e.KeyChar) || e.KeyChar == '-' || e.KeyChar == '.' || 
                e.KeyChar == ',' || e.KeyChar == 'e' || e.KeyChar == 'E')
            {
                base.OnKeyPress(e);

                if (Cell.EditControl is EditableButtonControlBase control)
                {
                    control.ButtonText = e.KeyChar.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }

                e.Handled = true;
                return;
            }

            // Backspace goes to the base without setting any text.
            if (e.KeyChar == (char)Keys.Back)
            {
                base.OnKeyPress(e);
                e.Handled = true;
                return;
            }

            // Every other key is swallowed.
            e.Handled = true;
        }

    }
}
