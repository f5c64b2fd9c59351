using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Base interface for Reference to <tt>ProcessDesign</tt>.
    /// </summary> 
    public interface IProcessDesignObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Names the expected subtype of the referenced element; it is kept beside Target so a
        /// reference can still name its kind when the target object is not set.
        /// </summary>
        ProcessDesignSubtypesEnum Dest
        {
            get;
            set;
        }

        /// <summary>
        /// Settable so that a reference can be pointed at a resolved design object directly.
        /// </summary>
        IProcessDesign Target
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Base interface for Implementation of a <tt>ProcessDesignRef</tt> Autosar entity.
    /// </summary> 
    public interface IProcessDesignObjectRefCollection : IAutosarObjectCollection<IProcessDesignObjectRef>
    {
        #region Methods

        IProcessDesignObjectRef AddNew();

        #endregion
    }
}
