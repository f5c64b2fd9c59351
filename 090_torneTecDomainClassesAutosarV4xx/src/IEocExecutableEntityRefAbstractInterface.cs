using System;
using System.CodeDom.Compiler;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// An Execution Order Constraint can define a partial execution order applicable to timing events with identical period, e.g. all those events of type OsTaskActivationEvent that are to be executed with a period of 10ms. If the EOC has a time base, i.e. if attribute timeBase is set, the EOC is considered for all multiples of the base period, e.g. for each timing event with a period that is divisible by 10ms. The allowed dependencies A {DirectSuccsessors-> B}, A {Successors-> B}, and A {-> B | A or B = EOCEventRef} are:
    /// AUTOSAR_TPS_SoftwareComponentTemplate
    /// Chapter signal "Execution Order Constraints" (ExecutionOrderConstraint)
    /// 2020-9-25
    /// R20-11
    /// 
    /// 
    /// A resolves to ExecutableEntities that are or are dependent on executable entities of type A or B accept for the case A, B= eocEventRef: A resolves to OsTaskActivationEvent and B or A resolves to Schm_ActMainFunction_AO() and B resolves to OsTaskActivationEvent.
    ///  with B resolving to OsTaskActivationEvent,
    ///  with B resolving to SwcModeSwitchEvent (and EOCExecutableEntityRef
    /// also refers to AoRunnableRef=getUserMode(), see also RTE_SWS_XXXX),
    ///  with B resolving to TimingEvent and EOCExecutableEntityRef also refers to
    /// SwcRunnableRef linked to the TimingEvent.
    /// 
    /// 
    /// Note: although an Execution Order Constraint may have a TimeBase, it does not guarantee a certain release time point since also other configuration metaclasses, e.g. TaskActivationEvent with corresponding tuple ofEventTrigger.TimingOffsetTimingValueNumber (from RTE) can define valid release points.
    /// </summary>
    public partial interface IEocExecutableEntityRefAbstract : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {
        /// <summary>
        /// Accessor for attribute 'directSuccessor' of object class 'EOCExecutableEntityRefAbstract'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IEocExecutableEntityRefAbstractObjectRefCollection DirectSuccessorRefs
        {
            // Shared by all three subtypes; each entry references an element of this abstract
            // type.
            get;
        }

    }
}
