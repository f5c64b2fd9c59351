#region

using System.ComponentModel;

#endregion

namespace torneTec.Common.Types.DataGridTreeView
{
    /// <summary>
    ///     Represents the event arguments of a cancel event.
    /// </summary>
    public class DataGridTreeViewCancelEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Assigned only in the constructor and never checked for null.
        /// </summary>
        private DataGridTreeViewNode node;

        /// <summary>
        ///     Creates a new instance of this type.
        /// </summary>
        /// <param name="node">The node to check.</param>
        public DataGridTreeViewCancelEventArgs(DataGridTreeViewNode node) : this(node, false)
        {            
        }

        /// <summary>
        ///     Creates a new instance of this type.
        /// </summary>
        /// <param name="node">The node to check.</param>
        /// <param name="cancel">Cancel flag to set.</param>
        public DataGridTreeViewCancelEventArgs(DataGridTreeViewNode node, bool cancel)
        {
            this.node = node;
            // Starting value of the inherited Cancel flag. Handlers may set it to true to stop the
            // action, so it must be read after raising the event.
            Cancel = cancel;
        }
        /// <summary>
        ///     The node to check.
        /// </summary>
        public DataGridTreeViewNode Node
        {
            get { return node; }
        }
    }
}
