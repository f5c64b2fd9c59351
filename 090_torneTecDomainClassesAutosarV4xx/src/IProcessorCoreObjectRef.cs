using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Base interface for Reference to <tt>ProcessorCore</tt>.
    /// </summary> 
    public interface IProcessorCoreObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Subtype tag of the referenced core.
        /// </summary>
        ProcessorCoreSubtypesEnum Dest
        {
            get;
            set;
        }

        /// <summary>
        /// Resolved core object, if one is assigned.
        /// </summary>
        IProcessorCore Target
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Base interface for Implementation of a <tt>CoreRef</tt> Autosar entity.
    /// </summary> 
    public interface IProcessorCoreObjectRefCollection : IAutosarObjectCollection<IProcessorCoreObjectRef>
    {
        #region Methods

        /// <summary>
        /// Appends an empty core reference that the caller then points at a core.
        /// </summary>
        IProcessorCoreObjectRef AddNew();

        #endregion
    }
}
