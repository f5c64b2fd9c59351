using System;
using System.CodeDom.Compiler;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Execution Order Constraint element that refers to one timing event instance that is to be released. For example, this can be used to release SchM callouts, like Schm_ActMainFunction_AO_Test().
    /// </summary>
    public partial interface IEocEventRef : Foundation.IAutosarObject, Foundation.IAutosarObjectBase, IComparable, Foundation.IXmlFormat, IIdentifiable, Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IEocExecutableEntityRefAbstract, IExecutionOrderConstraint_OrderedElement
    {
        /// <summary>
        /// Accessor for attribute 'BswModuleInstanceRef' of object class 'EOCEventRef'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IBswImplementationObjectRef BswModuleInstanceRef
        {
            // No setter; retarget through the returned reference.
            get;
        }
        /// <summary>
        /// Accessor for attribute 'ComponentIref' of object class 'EOCEventRef'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IComponentInCompositionInstanceRef ComponentIref
        {
            // Setting null detaches; CreateComponentIref builds and assigns one.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'eventRef' of object class 'EOCEventRef'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IAbstractEventObjectRef EventRef
        {
            // No setter; the event is chosen through the returned reference.
            get;
        }
        /// <summary>
        /// Accessor for attribute 'successor' of object class 'EOCExecutableEntityRef'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IEocExecutableEntityRefAbstractObjectRefCollection SuccessorRefs
        {
            // Successor references describe order only; nothing here checks for cycles.
            get;
        }

        /// <summary>
        /// Create a new <c>ComponentInCompositionInstanceRef</c> element and assign it to the
        ///	ComponentIref attribute.
        /// </summary>
        /// <returns>The new <c>ComponentInCompositionInstanceRef</c> element</returns>
        torneTec.DomainClasses.Autosar.V4xx.IComponentInCompositionInstanceRef CreateComponentIref();
    }
}
