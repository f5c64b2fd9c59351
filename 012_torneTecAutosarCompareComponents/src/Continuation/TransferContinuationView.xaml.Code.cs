/*
 * WPF dialog window whose Close(bool?) hands the caller's result back through DialogResult.
 */
using System.Windows;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Continuation
{
    // Interaction logic for TransferContinuationView.xaml
    public partial class TransferContinuationView : Window, ITransferContinuationView
    {
        public TransferContinuationView()
        {
            InitializeComponent();
        }

        public void Close(bool? result)
        {
            // Setting DialogResult closes a window opened with ShowDialog and becomes ShowDialog's
            // return value.
            DialogResult = result;
        }
    }
}
