using System;
using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This represents a multimodel reference to one instance of a group of timing events with identical period, e.g. all those events of type OsTaskActivationEvent that are to be executed with a period of 10ms.
    /// </summary>
    public partial interface IEocExecutableEntityRefGroupObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Types of referenced objects (according to this AUTOSAR metamodel version).
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.EocExecutableEntityRefGroupSubtypesEnum Dest
        {
            // Keep Dest consistent with the type of Target.
            get;
            set;
        }
        /// <summary>
        /// Instance of a referenced object (according to this AUTOSAR metamodel version).
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IEocExecutableEntityRefGroup Target
        {
            // Setting null clears the reference target.
            get;
            set;
        }
    }
}
