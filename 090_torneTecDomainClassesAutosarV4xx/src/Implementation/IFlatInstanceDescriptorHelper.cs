/*
 * Lazily builds and caches the metadata for the IFlatInstanceDescriptor interface. This covers its
 * names, its "valid" lifecycle status, seven realized interface descriptors and five optional
 * single-valued properties. The first read of TypeDescriptor constructs the object and stores it
 * in the static field before populating it. Every later read returns that instance unchanged.
 * Property descriptors are appended in block order: Role, RtePluginProps, SwDataDefProps,
 * UpstreamReferenceIref and EcuExtractReferenceIref. Each property's value type is the descriptor
 * of another helper, which builds its own descriptor on demand the first time it is read here. Two
 * of the properties share the same AnyInstanceRef descriptor object.
 */
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IFlatInstanceDescriptorHelper
    {
        /// <summary>
        /// Holds the one descriptor instance once it has been built; null means not built yet.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(_typeDescriptor == null)
                {
                    // Assigning the field first lets the self-reference below, and any helper that
                    // reads this descriptor while it is being built, receive this same partly
                    // filled object.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlatInstanceDescriptor));
                    _typeDescriptor.XsdName = "IFlatInstanceDescriptor";
                    _typeDescriptor.QualifiedName = "FlatInstanceDescriptor";
                    _typeDescriptor.Description = "Represents exactly one node (e.g. a component instance or data element) of the instance tree of a software system. The purpose of this element is to map the various nested representations of this instance to a flat representation and assign a unique name (shortName) to it. Use cases: * Specify unique names of measurable data to be used by MCD tools * Specify unique names of calibration data to be used by MCD tool * Specify a unique name for an instance of a component prototype in the ECU extract of the system description Note that in addition it is possible to assign alias names via AliasNameAssignment.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This self-reference returns the instance created above. Here
                    // IHasVariationPoint is added last, after the base object descriptor, which
                    // differs from the order used by other helpers.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    {
                        // Initialization of property Role
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor elementDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        elementDescriptor.Name = "Role";
                        elementDescriptor.XsdName = "ROLE";
                        elementDescriptor.QualifiedName = "FlatInstanceDescriptor.role";
                        elementDescriptor.Description = "The role denotes the particular role of the downstream memory location described by this FlatInstanceDescriptor. It applies to use case where one upstream object results in multiple downstream objects, e.g. ModeDeclarationGroupPrototypes which are measurable. In this case the RTE will provide locations for current mode, previous mode and next mode.";
                        // Role is typed by the identifier descriptor, a simple name value rather
                        // than a reference. It is optional and single-valued.
                        elementDescriptor.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
                        // LowerMultiplicity: 0
                        elementDescriptor.LowerMultiplicity = 0;
                        // UpperMultiplicity: 1
                        elementDescriptor.UpperMultiplicity = 1;
                        // IsSplitable: False
                        elementDescriptor.LifeCycleStatus = "valid";
                    }

                    {
                        // Initialization of property RtePluginProps
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor elementDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        elementDescriptor.Name = "RtePluginProps";
                        elementDescriptor.XsdName = "RTE-PLUGIN-PROPS";
                        elementDescriptor.QualifiedName = "FlatInstanceDescriptor.rtePluginProps";
                        elementDescriptor.Description = "The properties of a communication graph with respect to the utilization of RTE Implementation Plug-in.";
                        // This is the first splitable property in this descriptor. IsSplitable is
                        // set to true and given a split key only here and in SwDataDefProps; the
                        // other three properties leave both at their defaults.
                        elementDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRtePluginPropsHelper.TypeDescriptor);
                        // LowerMultiplicity: 0
                        elementDescriptor.LowerMultiplicity = 0;
                        // UpperMultiplicity: 1
                        elementDescriptor.UpperMultiplicity = 1;
                        // IsSplitable: True
                        elementDescriptor.IsSplitable = true;
                        // The split key is the property's own lower-camel role name, matching the
                        // last segment of its qualified name.
                        elementDescriptor.Splitkey = "rtePluginProps";
                        elementDescriptor.LifeCycleStatus = "valid";
                    }

                    {
                        // Initialization of property SwDataDefProps
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor elementDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        elementDescriptor.Name = "SwDataDefProps";
                        elementDescriptor.XsdName = "SW-DATA-DEF-PROPS";
                        elementDescriptor.QualifiedName = "FlatInstanceDescriptor.swDataDefProps";
                        elementDescriptor.Description = "The properties of this FlatInstanceDescriptor.";
                        // This uses the same splitable pattern as RtePluginProps: an optional
                        // single value whose split key is its role name.
                        elementDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwDataDefPropsHelper.TypeDescriptor);
                        // LowerMultiplicity: 0
                        elementDescriptor.LowerMultiplicity = 0;
                        // UpperMultiplicity: 1
                        elementDescriptor.UpperMultiplicity = 1;
                        // IsSplitable: True
                        elementDescriptor.IsSplitable = true;
                        elementDescriptor.Splitkey = "swDataDefProps";
                        elementDescriptor.LifeCycleStatus = "valid";
                    }

                    {
                        // Initialization of property UpstreamReferenceIref
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor elementDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // The Name ends in "Iref", and the XsdName ends in "-IREF". The
                        // QualifiedName uses the plain role name "upstreamReference", so the three
                        // names are not derived from each other mechanically.
                        elementDescriptor.Name = "UpstreamReferenceIref";
                        elementDescriptor.XsdName = "UPSTREAM-REFERENCE-IREF";
                        elementDescriptor.QualifiedName = "FlatInstanceDescriptor.upstreamReference";
                        elementDescriptor.Description = "Refers to the instance in the context of an \"upstream\" description, which could be: the SYSTEM_DESCRIPTION, or SYSTEM_EXTRACT, or ECU_SYSTEM_DESCRIPTION, or SW_CLUSTER_SYSTEM_DESCRIPTION, or the basic software module description (in this case only the target reference of the AnyInstanceRef is needed), or (if a flat map is used in preliminary context) a description of an atomic component or composition. This reference is optional in case the flat map is used in ECU context. The reference shall be such that it uniquely defines the object instance in the given context. For example, if a data prototype is declared as a role within an SwcInternal Behavior, it is not enough to state the SwcInternal Behavior as context and the aggregated data prototype as target. In addition, the reference shall also include the complete path identifying the instance of the component prototype that contains the particular instance of Swc InternalBehavior. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                        // This returns the same cached AnyInstanceRef descriptor that
                        // EcuExtractReferenceIref uses below, so both properties point at one
                        // shared type descriptor object.
                        elementDescriptor.TypeDescriptors.Add(IAnyInstanceRefHelper.TypeDescriptor);
                        // LowerMultiplicity: 0
                        elementDescriptor.LowerMultiplicity = 0;
                        // UpperMultiplicity: 1
                        elementDescriptor.UpperMultiplicity = 1;
                        // IsSplitable: False
                        elementDescriptor.LifeCycleStatus = "valid";
                    }

                    {
                        // Initialization of property EcuExtractReferenceIref
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor elementDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        elementDescriptor.Name = "EcuExtractReferenceIref";
                        elementDescriptor.XsdName = "ECU-EXTRACT-REFERENCE-IREF";
                        elementDescriptor.QualifiedName = "FlatInstanceDescriptor.ecuExtractReference";
                        elementDescriptor.Description = "Refers to the instance in the ECU extract. This is valid only, if the FlatMap is used in the context of an ECU extract. The reference shall be such that it uniquely defines the object instance. For example, if a data prototype is declared as a role within an SwcInternalBehavior, it is not enough to state the SwcInternalBehavior as context and the aggregated data prototype as target. In addition, the reference shall also include the complete path identifying instance of the component prototype and the AtomicSoftwareComponentType, which is refered by the particular SwcInternalBehavior. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                        // This has the same type, multiplicity and non-splitable setup as
                        // UpstreamReferenceIref. Only the names and description differ.
                        elementDescriptor.TypeDescriptors.Add(IAnyInstanceRefHelper.TypeDescriptor);
                        // LowerMultiplicity: 0
                        elementDescriptor.LowerMultiplicity = 0;
                        // UpperMultiplicity: 1
                        elementDescriptor.UpperMultiplicity = 1;
                        // IsSplitable: False
                        elementDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
