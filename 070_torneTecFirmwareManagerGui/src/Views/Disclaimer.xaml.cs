/*
 * Marks the DisclaimerModel in the DataContext as scrolled to the end once the reader nears the
 * bottom of the document.
 */
using System.Windows;
using System.Windows.Controls;
using torneTec.FirmwareManager.Gui.Models;

namespace torneTec.FirmwareManager.Gui.Views
{
    /// <summary>
    /// Interaction logic for Disclaimer.xaml
    /// </summary>
    public partial class Disclaimer
    {
        public Disclaimer()
        {
            InitializeComponent();
        }

        private void documentBox_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            var model = DataContext as DisclaimerModel;

            // Once the flag is true, it is no longer re-evaluated.
            if (model != null && !model.IsScrolledToEnd)
            {
                // A 30-unit margin counts as the end: viewport 400 plus offset 575 plus 30 reaches
                // extent 1000.
                model.IsScrolledToEnd = e.ViewportHeight + e.VerticalOffset + 30 >= e.ExtentHeight;

                if(model.IsScrolledToEnd)
                    model.ForceUpdate();
            }

            e.Handled = true;
        }
    }
}
