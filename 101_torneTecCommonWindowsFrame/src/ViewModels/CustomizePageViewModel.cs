using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    /// <summary>
    /// This ViewModel serves as a base for the different pages that can be customized.
    /// </summary>
    internal abstract class CustomizePageViewModel : ViewModelBase
    {
        // properties
        /// <summary>
        /// Gets the content of the <see cref="CustomizePageViewModel"/>.
        /// </summary>
        public object Content
        {
            // The setter is internal, so the page content is assigned by the frame code and is
            // read-only to the view.
            get; internal set;
        }

        /// <summary>
        /// Gets the caption.
        /// </summary>
        public abstract string Caption
        {
            // Each page supplies its own caption, which the dialog shows in its page list.
            get;
        }

        /// <summary>
        /// Gets the identifier of the help topic.
        /// </summary>
        internal abstract string HelpId
        {
            // The dialog's help command skips a null or empty HelpId, so a page can return one to
            // offer no help topic.
            get;
        }
    }
}
