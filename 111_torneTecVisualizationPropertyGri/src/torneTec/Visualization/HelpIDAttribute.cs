using System;

namespace torneTec.Visualization
{
    /// <summary>
    /// Attribute aimed to determine how the property of an object in property grid
    /// should be handled within general help system  (CAPD mode, global help context, ...)
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Property)]
    public class HelpIDAttribute : Attribute
    {

        #region construction/destruction

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="helpID">Help ID</param>
        public HelpIDAttribute(int helpID)
        {
            // Only one of the two values is ever set per instance; with this constructor HelpGuid
            // stays null.
            HelpID = helpID;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="helpGuid">Help GUID</param>
        public HelpIDAttribute(string helpGuid)
        {
            // With this constructor HelpID stays 0, so a reader has to tell which form was used by
            // checking HelpGuid for null.
            HelpGuid = helpGuid;
        }
        #endregion
        #region properties

        /// <summary>
        /// Property Help ID
        /// </summary>
        public int HelpID { get; private set; }

        /// <summary>
        /// Property Help GUID
        /// </summary>
        public string HelpGuid { get; private set; }

        #endregion
    }

}
