using System;
using System.Runtime.InteropServices;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Class that provides data for help requests.
    /// </summary>
    [ComVisible(true)]
    [Guid("0DEB6193-8183-4653-9650-FE66E3AFA2C7")]
    [ClassInterface(ClassInterfaceType.None)]
    public class HelpRequestEventArgs : EventArgs, IHelpRequestEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HelpRequestEventArgs"/> class.
        /// </summary>
        public HelpRequestEventArgs()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HelpRequestEventArgs"/> class with help identifier.
        /// </summary>
        /// <param name="helpID">The help identifier.</param>
        public HelpRequestEventArgs(int helpID)
        {
            // Only HelpID is set, and HelpGuid stays null.
            this.HelpID = helpID;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HelpRequestEventArgs"/> class with help identifier.
        /// </summary>
        /// <param name="helpGuid">The help identifier.</param>
        public HelpRequestEventArgs(string helpGuid)
        {
            // Only HelpGuid is set, and HelpID stays 0.
            this.HelpGuid = helpGuid;
        }

        /// <summary>
        /// Gets or sets the help identifier.
        /// </summary>
        public int HelpID { get; set; }

        /// <summary>
        /// Gets or sets the help GUID.
        /// </summary>
        public string HelpGuid { get; set; }
    }
}
