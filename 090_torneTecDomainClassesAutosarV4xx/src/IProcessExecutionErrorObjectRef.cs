/*
 * Declares the reference to a process execution error, holding the referenced error in Target
 * alongside its subtype kind in Dest; both can be read and set.
 */
using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Base interface for Reference to <tt>ProcessExecutionError</tt>.
    /// </summary> 
    public interface IProcessExecutionErrorObjectRef : IAutosarObjectRef, IRef
    {
        ProcessExecutionErrorSubtypesEnum Dest
        {
            get;
            set;
        }

        IProcessExecutionError Target
        {
            get;
            set;
        }
    }
}
