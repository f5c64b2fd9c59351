/*
 * Declares a reference to a required port prototype, pairing the settable subtype kind in Dest
 * with the settable referenced IRPortPrototype in Target.
 */
using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Base interface for Reference to <tt>RPortPrototype</tt>.
    /// </summary> 
    public interface IRPortPrototypeObjectRef : IAutosarObjectRef, IRef
    {
        RPortPrototypeSubtypesEnum Dest
        {
            get;
            set;
        }

        IRPortPrototype Target
        {
            get;
            set;
        }
    }

}
