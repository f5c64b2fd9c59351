/*
 * Declares the reference to a process-design-to-machine-design mapping, pairing a settable subtype
 * kind in Dest with the settable referenced mapping object in Target.
 */
using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Base interface for Reference to <tt>ProcessDesignToMachineDesignMapping</tt>.
    /// </summary> 
    public interface IProcessDesignToMachineDesignMappingObjectRef : IAutosarObjectRef, IRef
    {
        ProcessDesignToMachineDesignMappingSubtypesEnum Dest
        {
            get;
            set;
        }

        IProcessDesignToMachineDesignMapping Target
        {
            get;
            set;
        }
    }
}
