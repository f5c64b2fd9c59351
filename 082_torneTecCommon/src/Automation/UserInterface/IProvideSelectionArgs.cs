using System.Collections.Generic;

namespace torneTec.Common.Automation.UserInterface
{
    /// <summary>
    /// Arguments used to provide the current selection for a context menu.
    /// </summary>
    public interface IProvideSelectionArgs
    {
        /// <summary>
        /// Gets the selected objects.
        /// </summary>
        IList<object> Selection { get; }

        /// <summary>
        /// Gets or sets whether the selection contains internal objects.
        /// </summary>
        bool SelectionContainsInternalObjects { get; set; }

    }
}
