using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of IVariableInAtomicSwcTypeInstanceRef
    /// An instanceRef used in the role targetDataPrototypeRef in the
    /// VariantPropsDefinedAtComposition.
    /// 
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IVariableInAtomicSwcTypeInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IAtpInstanceRef
    {
        /// <summary>
        /// Points to the RPortPrototype which
        /// contains the VariableInAtomicSwcInstanceRef. This port
        /// prototype is either the only port in the port group, or
        /// must satisfy the index constraint defined by the
        /// VariableInAtomicSwcInstanceRef.index attribute.
        /// </summary>
        IPortPrototypeObjectRef PortPrototypeRef { get; }

        /// <summary>
        /// Points to the receiving VariableDataPrototype. The
        /// scope of this VariableDataPrototype is defined by
        /// VariableDataPrototype.scope = Local. It further
        /// - the InstanceRef shortLabel must be defined - either by
        /// specifying this locally or by inheriting it from the
        /// referenced model element.
        /// </summary>
        IVariableDataPrototypeObjectRef RootVariableDataPrototypeRef { get; }

        /// <summary>
        /// Collects the path to the composite the pattern which
        /// finally refers (by means of the
        /// FinalVariableRefinRPortProps and its index)
        /// the variable data prototype. This path is necessary when
        /// the variable data is inside an Array or a Record.
        /// </summary>
        IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs { get; }

        /// <summary>
        /// Auto destination property.
        /// </summary>
        IDataPrototypeObjectRef TargetDataPrototypeRef { get; }

    } 
}
