/*
 * Builds one shared, lazily created type descriptor for the CompositionSwComponentType interface.
 * The descriptor records its XSD and qualified names, a description, the interface descriptors it
 * realizes, and six property descriptors. Each property descriptor lists its allowed element
 * types, multiplicity bounds, split settings and, for some, a latest binding time. The static
 * getter fills the descriptor on its first call and returns that same object on every later call.
 * Building it pulls in the TypeDescriptor getters of many other helpers, so each of those
 * descriptors is built the first time it is needed here.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper for meta-class ICompositionSwComponentType
    /// </summary>
    [CLSCompliant(false)]
    public class ICompositionSwComponentTypeHelper
    {
        #region Fields
        /// <summary>
        /// Cache for the single descriptor instance; it stays null until the getter first runs and
        /// is never reset, so the descriptor is built once per application domain.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor = null;
        #endregion
     
        #region Public properties

        /// <summary>
        /// Returns the type descriptor for class ICompositionSwComponentTypeHelper.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
               // Only the first call goes through the build; later calls skip to the return with
               // the already filled object.
               if (_typeDescriptor == null)
               {
                  // The field is assigned before any property is set or descriptor added, so a
                  // call to TypeDescriptor made while the build is still running finds a non-null
                  // field and gets this partly filled object back, rather than starting another
                  // build.
                  _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ICompositionSwComponentType));
                  _typeDescriptor.XsdName = "ICompositionSwComponentType";
                  _typeDescriptor.QualifiedName = "CompositionSwComponentType";
                  _typeDescriptor.Description = @"A [ARTechTerm{CompositionSwComponentType}] aggregates [ARMetaClass{SwComponentPrototype}]s (that in turn are typed by [ARMetaClass{SwComponentTypes}]) as well as [ARMetaClass{SwConnector}]s for primarily connecting [ARMetaClass{SwComponentPrototype}]s among each others and towards the surface of the [ARTechTerm{CompositionSwComponentType}]. By this means, a hierarchical structures of software-components can be created.";
                  _typeDescriptor.IsInterface = true;
                  _typeDescriptor.LifeCycleStatus = "valid";
                  // This re-enters the getter; because the field is already set, the call returns
                  // the object under construction, so the descriptor lists itself among the
                  // interfaces it realizes.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                  // The ancestor interfaces follow as one flat list of direct Add calls. Each call
                  // may build that helper's descriptor on first use, and none of them is worked
                  // out from another descriptor's chain, so adding or removing an ancestor means
                  // editing this list.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwComponentTypeHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                  // One local variable is reused for every property; each AddNew call yields a new
                  // descriptor from the collection, and the following assignments configure that
                  // one until the next AddNew replaces it.
                  Foundation.IPropertyDescriptor _createdProperty = null;
                  // Components holds the nested component prototypes; its only allowed element
                  // type is the descriptor from ISwComponentPrototypeHelper.
                  _createdProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                  _createdProperty.Name = "Components";
                  _createdProperty.XsdName = "COMPONENTS";
                  _createdProperty.QualifiedName = "CompositionSwComponentType.component";
                  _createdProperty.Description = @"begin restrict to CP The instantiated components that are part of this composition. The aggregation of [ARMetaClass{SwComponentPrototype}] is subject to variability with the purpose to support the conditional existence of a [ARMetaClass{SwComponentPrototype}]. Please be aware: if the conditional existence of [ARMetaClass{SwComponentPrototype}]s is resolved post-build, the deselected [ARMetaClass{SwComponentPrototype}]s are still contained in the ECUs build but the instances are inactive in that they are not scheduled by the RTE. The aggregation is marked as atpSplitable in order to allow the addition of service components to the ECU extract during the ECU integration. The use case for having 0 components owned by the [ARMetaClass{CompositionSwComponentType}] could be to deliver an empty [ARMetaClass{CompositionSwComponentType}] to e.g. a supplier for filling the internal structure. end restrict to CP begin restrict to AP The instantiated components that are part of this composition. end restrict to AP";
                  _createdProperty.TypeDescriptors.Add(ISwComponentPrototypeHelper.TypeDescriptor);
                  _createdProperty.LowerMultiplicity = 0;
                  // int.MaxValue stands for an unbounded upper limit, so together with a lower
                  // bound of 0 the collection may be empty or hold any number of entries.
                  _createdProperty.UpperMultiplicity = int.MaxValue;
                  _createdProperty.IsSplitable = true;
                  // The split key names two paths, the short name and the variation point short
                  // label, so two entries count as the same element only if both paths match.
                  _createdProperty.Splitkey = "component.shortName, component.variationPoint.shortLabel";
                  // Set only on properties that can vary; here the choice may be bound as late as
                  // postBuild, whereas InstantiationRteEventPropss stops at codeGenerationTime.
                  _createdProperty.LatestBindingTime = "postBuild";
                  _createdProperty.LifeCycleStatus = "valid";
                  _createdProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                  _createdProperty.Name = "Connectors";
                  _createdProperty.XsdName = "CONNECTORS";
                  _createdProperty.QualifiedName = "CompositionSwComponentType.connector";
                  _createdProperty.Description = @"[ARMetaClass{SwConnector}]s have the principal ability to establish a connection among [ARMetaClass{PortPrototype}]s. They can have many roles in the context of a [ARMetaClass{CompositionSwComponentType}]. Details are refined by subclasses. The aggregation of [ARMetaClass{SwConnector}]s is subject to variability with the purpose to support variant data flow. begin restrict to CP AP The aggregation is marked as atpSplitable in order to allow the extension of the ECU extract with [ARMetaClass{AssemblySwConnector}]s between [ARMetaClass{ApplicationSwComponentType}]s and [ARMetaClass{ServiceSwComponentType}]s during the ECU integration. end restrict to CP AP";
                  // Three element type descriptors are added, so an entry of Connectors may be any
                  // one of the assembly, delegation or pass-through connector interfaces.
                  _createdProperty.TypeDescriptors.Add(IAssemblySwConnectorHelper.TypeDescriptor);
                  _createdProperty.TypeDescriptors.Add(IDelegationSwConnectorHelper.TypeDescriptor);
                  _createdProperty.TypeDescriptors.Add(IPassThroughSwConnectorHelper.TypeDescriptor);
                  _createdProperty.LowerMultiplicity = 0;
                  _createdProperty.UpperMultiplicity = int.MaxValue;
                  _createdProperty.IsSplitable = true;
                  _createdProperty.Splitkey = "connector.shortName, connector.variationPoint.shortLabel";
                  _createdProperty.LatestBindingTime = "postBuild";
                  _createdProperty.LifeCycleStatus = "valid";
                  _createdProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                  _createdProperty.Name = "ConstantValueMappingRefs";
                  _createdProperty.XsdName = "CONSTANT-VALUE-MAPPING-REFS";
                  _createdProperty.QualifiedName = "CompositionSwComponentType.constantValueMapping";
                  _createdProperty.Description = @"Reference to the [ARMetaClass{ConstantSpecificationMapping}] to be applied for initValues of [ARMetaClass{PPortComSpec}]s and [ARMetaClass{RPortComSpec}].";
                  // This and DataTypeMappingRefs hold reference objects rather than the mapping
                  // sets themselves, which is why their element types come from ObjectRef helpers.
                  _createdProperty.TypeDescriptors.Add(IConstantSpecificationMappingSetObjectRefHelper.TypeDescriptor);
                  _createdProperty.LowerMultiplicity = 0;
                  _createdProperty.UpperMultiplicity = int.MaxValue;
                  _createdProperty.IsSplitable = true;
                  // A single-path split key, unlike the two-path keys on Components and
                  // Connectors; this property also sets no LatestBindingTime.
                  _createdProperty.Splitkey = "constantValueMapping";
                  _createdProperty.LifeCycleStatus = "valid";
                  _createdProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                  _createdProperty.Name = "DataTypeMappingRefs";
                  _createdProperty.XsdName = "DATA-TYPE-MAPPING-REFS";
                  _createdProperty.QualifiedName = "CompositionSwComponentType.dataTypeMapping";
                  _createdProperty.Description = @"begin restrict to CP Reference to the [ARMetaClass{DataTypeMappingSet}] to be applied for the used [ARMetaClass{ApplicationDataType}]s in [ARMetaClass{PortInterface}]s. Background: when developing subsystems it may happen that [ARMetaClass{ApplicationDataType}]s are used on the surface of [ARMetaClass{CompositionSwComponentType}]s. In this case it would be reasonable to be able to also provide the intended mapping to the [ARMetaClass{ImplementationDataType}]s. However, this mapping shall be informal and not technically binding for the implementors mainly because the RTE generator is not concerned about the [ARMetaClass{CompositionSwComponentType}]s. Rationale: if the mapping of [ARMetaClass{ApplicationDataType}]s on the delegated and inner [ARMetaClass{PortPrototype}] matches then the mapping to [ARMetaClass{ImplementationDataType}]s is not impacting compatibility. end restrict to CP begin restrict to AP Reference to the [ARMetaClass{DataTypeMapping}] to be applied for the used [ARMetaClass{ApplicationDataType}]s in [ARMetaClass{ServiceInterface}]s. end restrict to AP";
                  _createdProperty.TypeDescriptors.Add(IDataTypeMappingSetObjectRefHelper.TypeDescriptor);
                  _createdProperty.LowerMultiplicity = 0;
                  _createdProperty.UpperMultiplicity = int.MaxValue;
                  _createdProperty.IsSplitable = true;
                  _createdProperty.Splitkey = "dataTypeMapping";
                  _createdProperty.LifeCycleStatus = "valid";
                  _createdProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                  // Name and XsdName are kept exactly as written, including the doubled ending,
                  // since they must match the element names used in serialized data.
                  _createdProperty.Name = "InstantiationRteEventPropss";
                  _createdProperty.XsdName = "INSTANTIATION-RTE-EVENT-PROPSS";
                  _createdProperty.QualifiedName = "CompositionSwComponentType.instantiationRTEEventProps";
                  _createdProperty.Description = @"This allows to define instantiation specific properties for RTE Events, in particular for instance specific scheduling.";
                  _createdProperty.TypeDescriptors.Add(IInstantiationTimingEventPropsHelper.TypeDescriptor);
                  _createdProperty.LowerMultiplicity = 0;
                  _createdProperty.UpperMultiplicity = int.MaxValue;
                  _createdProperty.IsSplitable = true;
                  _createdProperty.Splitkey = "instantiationRTEEventProps.shortLabel, instantiationRTEEventProps.variationPoint.shortLabel";
                  // A latest binding time of codeGenerationTime makes this the only property here
                  // whose variation must be resolved earlier than postBuild.
                  _createdProperty.LatestBindingTime = "codeGenerationTime";
                  _createdProperty.LifeCycleStatus = "valid";
                  _createdProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                  _createdProperty.Name = "PhysicalDimensionMappingRef";
                  _createdProperty.XsdName = "PHYSICAL-DIMENSION-MAPPING-REF";
                  _createdProperty.QualifiedName = "CompositionSwComponentType.physicalDimensionMapping";
                  _createdProperty.Description = @"This reference identifies the [ARMetaClass{PhysicalDimensionMappingSet}] that is applicable in the context of the enclosing [ARMetaClass{CompositionSwComponentType}]. The [ARMetaClass{PhysicalDimensionMapping}]s contained in the [ARMetaClass{PhysicalDimensionMappingSet}] shall be taken into account for the assessment of the compatibility of [ARMetaClass{PhysicalDimension}]s in the context of creation of a [ARMetaClass{PortInterfaceMapping}] in the scope of the [ARMetaClass{CompositionSwComponentType}].";
                  _createdProperty.TypeDescriptors.Add(IPhysicalDimensionMappingSetObjectRefHelper.TypeDescriptor);
                  _createdProperty.LowerMultiplicity = 0;
                  // The only single-valued property here (0..1); it is not marked splitable and
                  // has no split key or binding time.
                  _createdProperty.UpperMultiplicity = 1;
                  _createdProperty.LifeCycleStatus = "valid";
               }
               // Returns the cached object whether it was just built or built earlier.
               return _typeDescriptor;
            }
        }

        #endregion
    }
}
