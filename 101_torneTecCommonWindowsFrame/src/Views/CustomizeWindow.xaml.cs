/*
 * Customize dialog window that assembles its pages from the application model and saves ribbon
 * customization when closed through the view model. The constructor creates a page for each
 * permitted area and adds its view model to the dialog view model. It selects the page whose type
 * matches the requested type and falls back to the first page. Help and closing are routed through
 * the view model, and Dispose disposes it once.
 */
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Interop;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Windows.Frame.ViewModels;

namespace torneTec.Common.Windows.Frame.Views
{
    internal partial class CustomizeWindow : FrameWindow, IClosableDialog
    {
        private readonly ApplicationModel applicationModel;
        private readonly CustomizeDialogViewModel viewModel;
        private bool isDisposed;

        internal CustomizeWindow(ApplicationModel applicationModel, System.Type selectedPageType)
        {
            Guard.NotNull(applicationModel, "applicationModel");
            Guard.NotNull(selectedPageType, "selectedPageType");

            this.applicationModel = applicationModel;
            // The application model itself serves as the help provider for the dialog and every
            // page.
            IHelpProvider helpProvider = applicationModel;
            viewModel = new CustomizeDialogViewModel(helpProvider, this);
            if (applicationModel.Configuration.MayCustomizeRibbon)
            {
                CustomizeRibbonPage ribbonPage = new CustomizeRibbonPage(applicationModel.MainWindow.Ribbon, applicationModel.ApplicationVersion, helpProvider, applicationModel.MessageHandler);
                viewModel.Pages.Add(ribbonPage.ViewModel);
                if (selectedPageType == typeof(CustomizeRibbonPage))
                {
                    viewModel.SelectedPage = ribbonPage.ViewModel;
                }
            }

            // The quick access bar page is added regardless of configuration, between the optional
            // ribbon and view set pages.
            CustomizeQuickAccessBarPage barPage = new CustomizeQuickAccessBarPage(applicationModel.MainWindow.Ribbon, applicationModel.MessageHandler);
            viewModel.Pages.Add(barPage.ViewModel);
            if (selectedPageType == typeof(CustomizeQuickAccessBarPage))
            {
                viewModel.SelectedPage = barPage.ViewModel;
            }

            if (applicationModel.Configuration.MayCustomizeViewSets)
            {
                CustomizeViewSetsPage pagePage = new CustomizeViewSetsPage(applicationModel.ViewSets, helpProvider, applicationModel.MessageHandler);
                viewModel.Pages.Add(pagePage.ViewModel);
                if (selectedPageType == typeof(CustomizeViewSetsPage))
                {
                    viewModel.SelectedPage = pagePage.ViewModel;
                }
            }

            // Covers a requested type that matches no added page, for example the ribbon page type
            // when ribbon customization is not allowed.
            if (viewModel.SelectedPage is null && viewModel.Pages.Count > 0)
            {
                viewModel.SelectedPage = viewModel.Pages[0];
            }

            InitializeComponent();

            DataContext = viewModel;
        }

        /// <summary>
        /// Called by the view model; the ribbon's user customization is written to user settings
        /// after the window closes, whether the answer is true or false.
        /// </summary>
        void IClosableDialog.Close(bool answer)
        {
            DialogResult = answer;
            Close();
            applicationModel.MainWindow.Ribbon.SaveUserCustomization(applicationModel.UserSettings, applicationModel.Configuration.ApplicationVersion);
        }

        public void Dispose()
        {
            if (!isDisposed)
            {
                if (viewModel is not null)
                {
                    viewModel.Dispose();
                }

                isDisposed = true;
            }
        }

        protected override void OpenHelp()
        {
            viewModel.HelpCommand.Execute(null);
        }

        /// <summary>
        /// Keeps the base frame styling, then removes the minimize button from the native window.
        /// </summary>
        protected override void AdaptWindowStyle(nint hwnd)
        {
            base.AdaptWindowStyle(hwnd);
            NativeMethods.RemoveMinimizeBox(hwnd);
        }
    }
}
