using System;
using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Execution Order Constraint element that refers to the timing event instances of specific TimingEventSeries that basically have an identical period, e.g. all those events of type OsTaskActivationEvent that are to be executed with a period of 10ms. The exchange paradigm LET and the elements LetIntervalRefs, MaxCycles, MaxCycleRepetition, MaxSlots , MaxSlotsPerCycle are related to the logical execution time model that is described in Chap. XXX of the SWS RTE.
    /// </summary>
    public partial interface IEocExecutableEntityRefGroup : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IEocExecutableEntityRefAbstract, IExecutionOrderConstraint_OrderedElement
    {
        /// <summary>
        /// Accessor for attribute 'LetDataExchangeParadigm' of object class 'EOCExecutableEntityRefGroup'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.LetDataExchangeParadigmEnum LetDataExchangeParadigm
        {
            // Only meaningful while HasLetDataExchangeParadigm is true.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'LetDataExchangeParadigm' of object class 'EOCExecutableEntityRefGroup'
        /// </summary>
        bool HasLetDataExchangeParadigm
        {
            // False means no paradigm was given, even though the enum property still returns a
            // value.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'LetIntervalRefs' of object class 'EOCExecutableEntityRefGroup'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEventChainObjectRefCollection LetIntervalRefs
        {
            // Read-only reference collection; add references through it.
            get;
        }
        /// <summary>
        /// Accessor for attribute 'MaxCycleRepetitions' of object class 'EOCExecutableEntityRefGroup'
        /// </summary>
        System.String MaxCycleRepetitions
        {
            // The cycle and slot limits are text and are not cross-checked, for example
            // MaxSlotsPerCycle against MaxSlots.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MaxCycles' of object class 'EOCExecutableEntityRefGroup'
        /// </summary>
        System.String MaxCycles
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MaxSlots' of object class 'EOCExecutableEntityRefGroup'
        /// </summary>
        System.String MaxSlots
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MaxSlotsPerCycle' of object class 'EOCExecutableEntityRefGroup'
        /// </summary>
        System.String MaxSlotsPerCycle
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'nestedElementRef' of object class 'EOCExecutableEntityRefGroup'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IEocExecutableEntityRefAbstractObjectRefCollection NestedElementRefs
        {
            // Nested elements can themselves be groups; nothing here checks for cycles.
            get;
        }
        /// <summary>
        /// Accessor for attribute 'successor' of object class 'EOCExecutableEntityRef'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IEocExecutableEntityRefAbstractObjectRefCollection SuccessorRefs
        {
            get;
        }
        /// <summary>
        /// Accessor for attribute 'triggeringEventRef' of object class 'EOCExecutableEntityRefGroup'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ITimingDescriptionEventObjectRef TriggeringEventRef
        {
            // No setter; retarget through the returned reference.
            get;
        }

    }
}
