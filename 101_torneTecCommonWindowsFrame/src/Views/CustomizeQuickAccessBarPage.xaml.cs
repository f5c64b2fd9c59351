/*
 * Quick access bar customization page that builds its view model over the ribbon, passing itself
 * both as the services object and as the view model's Content. It then binds that view model as
 * DataContext once the XAML is loaded, and Dispose disposes the view model a single time.
 */
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Windows.Frame.ViewModels;

namespace torneTec.Common.Windows.Frame.Views
{
    internal partial class CustomizeQuickAccessBarPage : CustomizePage, ICustomizeQuickAccessBarPageServices
    {
        private readonly CustomizeQuickAccessBarPageViewModel viewModel;
        private bool isDisposed;

        internal CustomizeQuickAccessBarPage(RibbonViewModel ribbon, IMessageHandler messageHandler)
            : base(messageHandler)
        {
            Guard.NotNull(ribbon, "ribbon");

            viewModel = new CustomizeQuickAccessBarPageViewModel(ribbon, this)
            {
                Content = this
            };

            InitializeComponent();

            DataContext = viewModel;
        }

        internal CustomizeQuickAccessBarPageViewModel ViewModel => viewModel;

        public void Dispose()
        {
            // The flag makes repeated Dispose calls no-ops.
            if (!isDisposed)
            {
                if (viewModel is not null)
                {
                    viewModel.Dispose();
                }

                isDisposed = true;
            }
        }
    }
}
