using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of IVariableInComponentInstanceRef
    /// An instanceRef used in the roletargetDataPrototypeRef in the atpVariationPoint.
    /// 
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IVariableInComponentInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IAtpInstanceRef
    {
        /// <summary>
        /// Points to the SwComponentPrototypes,
        /// which include the AtomicSwComponentPrototype,
        /// which includes the PPortPrototype.
        /// </summary>
        ISwComponentPrototypeObjectRefCollection ContextComponentRefs { get; }

        /// <summary>
        /// Points to the PPortPrototype, which
        /// contains the VariableDataPrototype.
        /// </summary>
        IPortPrototypeObjectRef ContextPortPrototypeRef { get; }

        /// <summary>
        /// Points to the VariableDataPrototype in the
        /// PPortPrototype.
        /// </summary>
        IVariableDataPrototypeObjectRef RootVariableDataPrototypeRef { get; }

        /// <summary>
        /// Collects the path to the composite the pattern which
        /// finally refers (by means of the
        /// FinalVariableRefinPPortProps and its index)
        /// the variable data prototype. This path is necessary when
        /// the variable data is inside an Array or a Record.
        /// </summary>
        IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs { get; }

        /// <summary>
        /// Points to the DataPrototype of a possibly
        /// composite type.
        /// <para>
        ///     min version: 4.0.0
        ///     max version: 4.1.1
        /// </para>
        /// </summary>
        IDataPrototypeObjectRef TargetDataProtoypeRef { get; }

    } 
}
