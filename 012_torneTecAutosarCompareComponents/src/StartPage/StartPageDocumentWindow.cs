/*
 * Shows the start page as a document window with a caption and an icon. Its view model is created
 * once and kept. SetSite and BeforeClose add and remove the ComparisonViewer.OnActiveWindowChanged
 * handler on Activated, and closing also clears ComparisonViewer.StartPageDocumentWindow.
 */
using torneTec.AutosarCompare.UICore;
using torneTec.AutosarCompare.Components.ComparisonViewer.Properties;
using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.Common.FrameComponent;
using System.Windows;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.StartPage
{
    internal class StartPageDocumentWindow : UICore.DocumentWindow
    {
        private StartPageViewModel viewModel;

        public override UIElement Content => this.View;

        public override IKeyboardContext KeyboardContext { get; protected set; }

        protected override void Initialize()
        {
            this.Site.Caption = Properties.Resources.StartPageTitle;
            this.Site.AddIcon(Images.StartPage_16);
            this.KeyboardContext = this.Site.CreateKeyboardContext("StartPageDocumentWindow");
        }

        /// <summary>
        /// Each read builds a new StartPageView, so every Content read yields a fresh view, all
        /// bound to the same view model.
        /// </summary>
        private StartPageView View => new StartPageView
        {
            DataContext = this.ViewModel,
        };

        internal StartPageViewModel ViewModel => this.viewModel ?? (this.viewModel = new StartPageViewModel());

        public override void SetSite(IDocumentWindowSite site)
        {
            base.SetSite(site);
            this.Activated += ComparisonViewer.OnActiveWindowChanged;
        }

        protected override void BeforeClose()
        {
            base.BeforeClose();
            ComparisonViewer.StartPageDocumentWindow = null;
            this.Activated -= ComparisonViewer.OnActiveWindowChanged;
        }

        /// <summary>
        /// Close runs the BeforeClose cleanup, including base.BeforeClose, for callers inside this
        /// assembly.
        /// </summary>
        internal void Close()
        {
            this.BeforeClose();
        }
    }
}
