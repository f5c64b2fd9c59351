using torneTec.AutosarCompare.Components.ComparisonViewer.Properties;
using torneTec.AutosarCompare.Components.ComparisonViewer.Resources;
using torneTec.AutosarCompare.Components.ComparisonViewer.View;
using torneTec.Common.FrameComponent;
using System;
using System.Windows;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.ToolWindow
{
    /// <summary>
    /// The detail tool window, showing xml details of the focused element.
    /// </summary>
    public class DetailToolWindow : IToolWindow
    {
        private IToolWindowSite site;

        private DetailView view;

        /// <summary>
        /// Initializes the content via the given site.
        /// </summary>
        /// <param name="site">The site.</param>
        public void SetSite(IToolWindowSite site)
        {
            this.site = site;
            this.KeyboardContext = this.site.CreateKeyboardContext("DetailToolWindow");
            this.site.Caption = Properties.Resources.DetailsTitle;
            this.site.AddIcon(Images.DetailView_16);
            // Subscribes to a static event and never unsubscribes, so the window stays referenced
            // for the life of the application.
            ComparisonViewer.ActiveWindowChanged += this.ComparisonViewer_OnActiveWindowChanged;
        }

        /// <summary>
        /// Gets the window content.
        /// </summary>
        public object WindowContent => this.View;

        /// <summary>
        /// Gets the set of commands.
        /// </summary>
        public FrameCommandBindings Commands { get; }

        /// <summary>
        /// Gets the keyboard context.
        /// </summary>
        public IKeyboardContext KeyboardContext { get; protected set; }

        /// <summary>
        /// Gets the details view of this tool window.
        /// </summary>
        protected DetailView View => this.view ?? (this.view = new DetailView());

        /// <summary>
        /// Event handler if active window has changed
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void ComparisonViewer_OnActiveWindowChanged(object sender, EventArgs e)
        {
            // Set current view model
            // if is <null> remove the current elment controls on the details screen.
            this.View.ViewModel = ComparisonViewer.ActiveWindow?.ViewModel;
        }

        internal void Activate()
        {
            this.site.Activate();
        }
    }
}
