using System;
using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This represents a multimodel reference to either one timing event instance or one instance of a group of timing events with identical period, e.g. all those events of type OsTaskActivationEvent that are to be executed with a period of 10ms. EOCs that refer to groups are considered for all multiples of the group's base period, e.g. for each timing event with a period that is divisible by 10ms.
    /// </summary>
    public partial interface IEocExecutableEntityRefAbstractObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Types of referenced objects (according to this AUTOSAR metamodel version).
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.EocExecutableEntityRefAbstractSubtypesEnum Dest
        {
            // Dest records which subtype the reference targets; keep it consistent with the target
            // that is set.
            get;
            set;
        }
        /// <summary>
        /// Instance of a referenced object (according to this AUTOSAR metamodel version).
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IEocExecutableEntityRefAbstract Target
        {
            // Untyped target; the TargetAs properties below give the same reference typed to one
            // subtype.
            get;
            set;
        }
        /// <summary>
        /// Instance of a referenced object (according to this AUTOSAR metamodel version).
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IEocEventRef TargetAsEocEventRef
        {
            // Typed view of Target for an event reference.
            get;
            set;
        }
        /// <summary>
        /// Instance of a referenced object (according to this AUTOSAR metamodel version).
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IEocExecutableEntityRef TargetAsEocExecutableEntityRef
        {
            // Typed view of Target for an executable entity reference.
            get;
            set;
        }
        /// <summary>
        /// Instance of a referenced object (according to this AUTOSAR metamodel version).
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IEocExecutableEntityRefGroup TargetAsEocExecutableEntityRefGroup
        {
            // Typed view of Target for a group.
            get;
            set;
        }

    }
}
