using System;
using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Execution Order Constraint element that refers to one executable entity. Execution order constraints are supposed to be mapped to the Schedule Tables of RTE. Factual, they shall enhance the capabilities of OS application ordering.
    /// </summary>
    public partial interface IEocExecutableEntityRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IEocExecutableEntityRefAbstract, IExecutionOrderConstraint_OrderedElement
    {
        /// <summary>
        /// Accessor for attribute 'BswModuleInstanceRef' of object class 'EOCExecutableEntityRef'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IBswImplementationObjectRef BswModuleInstanceRef
        {
            // No setter; retarget through the returned reference.
            get;
        }
        /// <summary>
        /// Accessor for attribute 'ComponentIref' of object class 'EOCExecutableEntityRef'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IComponentInCompositionInstanceRef ComponentIref
        {
            // Setting null detaches; CreateComponentIref builds and assigns a new one.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'executableRef' of object class 'EOCExecutableEntityRef'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IExecutableEntityObjectRef ExecutableRef
        {
            // No setter; the executable target is chosen through the returned reference.
            get;
        }
        /// <summary>
        /// Accessor for attribute 'successor' of object class 'EOCExecutableEntityRef'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IEocExecutableEntityRefAbstractObjectRefCollection SuccessorRefs
        {
            // Successor references are not checked for cycles or duplicates here.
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
