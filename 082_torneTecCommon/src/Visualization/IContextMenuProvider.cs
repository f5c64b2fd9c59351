using System.Windows.Forms;

namespace torneTec.Common.Visualization
{
    /// <summary>
    /// Provides a context menu that can be used by clients.
    /// </summary>
    public interface IContextMenuProvider
    {
        /// <summary>
        /// Gets the context menu.
        /// </summary>
        /// <value>The context menu.</value>
        ContextMenuStrip ContextMenu { get; }
    }
}
