using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Base interface for Reference to <tt>ExecutionContext</tt>.
    /// </summary> 
    public interface IProcessObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// The enum is named for Process, but Target is typed as the broader abstract execution
        /// context.
        /// </summary>
        ProcessSubtypesEnum Dest
        {
            get;
            set;
        }

        /// <summary>
        /// Typed as IAbstractExecutionContext rather than a process type, so any execution context
        /// subtype can be assigned here.
        /// </summary>
        IAbstractExecutionContext Target
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Base interface for Implementation of a <tt>ProcessRef</tt> Autosar entity.
    /// </summary> 
    public interface IProcessObjectRefCollection : IAutosarObjectCollection<IProcessObjectRef>
    {
        #region Methods

        /// <summary>
        /// Appends an empty reference; Dest and Target still have to be set on the returned object.
        /// </summary>
        IProcessObjectRef AddNew();

        #endregion
    }
}
