/*
 * Declares a reference to a raw data stream client interface. Dest holds a kind from
 * RawDataStreamClientInterfaceSubtypesEnum and Target holds the referenced interface, and both can
 * be read and set.
 */
using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Reference to <tt>RawDataStreamClientInterface</tt>.
    /// </summary> 
    public interface IRawDataStreamClientInterfaceObjectRef : IAutosarObjectRef, IRef
    {
        #region Properties

        /// <summary>
        /// Dest
        /// </summary>
        RawDataStreamClientInterfaceSubtypesEnum Dest
        {
            get;
            set;
        }

        /// <summary>
        /// Target
        /// </summary>
        IRawDataStreamClientInterface Target
        {
            get;
            set;
        }
        #endregion
    }
}
