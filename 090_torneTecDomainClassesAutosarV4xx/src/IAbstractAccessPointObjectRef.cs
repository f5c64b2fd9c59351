/*
 * Reference to an access point. Dest holds the target's subtype as
 * AbstractAccessPointSubtypesEnum, Target holds it as the abstract IAbstractAccessPoint, and each
 * TargetAs property is typed by one concrete access-point interface.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAbstractAccessPointObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Dest is a non-nullable enum, so it always holds some member even before anything is
        /// assigned.
        /// </summary>
        AbstractAccessPointSubtypesEnum Dest { get; set; }

        IAbstractAccessPoint Target { get; set; }

        /// <summary>
        /// Every TargetAs property is get/set and has its own type. Reading one needs no cast from
        /// Target.
        /// </summary>
        IAsynchronousServerCallPoint TargetAsAsynchronousServerCallPoint { get; set; }

        IAsynchronousServerCallResultPoint TargetAsAsynchronousServerCallResultPoint { get; set; }

        IExternalTriggeringPointIdent TargetAsExternalTriggeringPointIdent { get; set; }

        IInternalTriggeringPoint TargetAsInternalTriggeringPoint { get; set; }

        IModeAccessPointIdent TargetAsModeAccessPointIdent { get; set; }

        IModeSwitchPoint TargetAsModeSwitchPoint { get; set; }

        IParameterAccess TargetAsParameterAccess { get; set; }

        ISynchronousServerCallPoint TargetAsSynchronousServerCallPoint { get; set; }

        IVariableAccess TargetAsVariableAccess { get; set; }
    }
}
