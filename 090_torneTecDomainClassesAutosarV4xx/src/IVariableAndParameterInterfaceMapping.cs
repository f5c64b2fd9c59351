using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of IVariableAndParameterInterfaceMapping
    /// Defines the mapping of a PPortInterface/RPortInterface to an PPortInterface/RPortInterface of type VariableAndParameterInterfaces.
    /// 
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IVariableAndParameterInterfaceMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpBlueprint, IPortInterfaceMapping, IAtpBlueprintable, IHasVariationPoint, IPortInterfaceMappingSet_PortInterfaceMapping
    {
        /// <summary>
        /// This is the atpSplitable Trace, first lists the mapping between the VariableDataPrototypes/ ParameterDataPrototypes, then the mapping between the ModeGroups.
        /// </summary>
        IDataPrototypeMappingCollection DataMappings { get; }

    } 
}
