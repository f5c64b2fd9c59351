// Missing from the sources; written from NumericView, which draws it in integer cells: the spin
// button of a whole-number cell, a decimal spin button stepping by whole numbers.
namespace torneTec.Visualization.PropertyGrid
{
    using System.Drawing;
    using torneTec.Visualization.Common;
    using torneTec.Visualization.SpinButton;

    internal class IntegerSpinButton : DecimalSpinButton
    {
        public IntegerSpinButton(Rectangle position, IParentWindow parent)
            : base(position, parent)
        {
        }
    }
}
