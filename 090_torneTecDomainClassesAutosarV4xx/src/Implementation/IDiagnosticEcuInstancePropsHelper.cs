/*
 * Lazily builds and caches the metadata descriptor for IDiagnosticEcuInstanceProps. It sets the
 * type's names, description and lifecycle status, then the flat list of realized interface
 * descriptors, then four property descriptors. Each property gets an in-code Name, an upper-case
 * hyphenated XsdName, a QualifiedName of the form Owner.member, a description, multiplicity bounds
 * and a lifecycle status. Two of the four properties are marked removed while the type itself
 * stays valid. Only EcuInstanceRefs carries a type descriptor, taken from
 * IEcuInstanceObjectRefHelper, so the first read here also builds that helper's descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.ComponentModel;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.V4xx.Implementation;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// This meta-class represents the ability to model properties that are specific for a given EcuInstance but on
    /// the other hand represent purely diagnostic-related information. In the spirit of decentralized
    /// configuration it is therefore possible to specify the diagnostic-related information related to a given
    /// EcuInstance even if the EcuInstance does not yet exist.
    /// </summary>
    public class IDiagnosticEcuInstancePropsHelper
    {
        
        /// <summary>
        /// Cached descriptor. It stays null until the first read of TypeDescriptor and is shared by
        /// all later reads.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Meta-descriptor class for IDiagnosticEcuInstanceProps
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigning the field before populating it lets the self-reference in the
                    // realized interface list resolve to this object instead of entering the build
                    // branch again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEcuInstanceProps));
                    _typeDescriptor.XsdName = "IDiagnosticEcuInstanceProps";
                    _typeDescriptor.QualifiedName = "DiagnosticEcuInstanceProps";
                    _typeDescriptor.Description = "This meta-class represents the ability to model properties that are specific for a given EcuInstance " +
"but on the other hand represent purely diagnostic-related information. In the" +
" spirit of decentralized configuration it is therefore possible to specify the" +
" diagnostic-related information related to a given EcuInstance even if the EcuI" +
"nstance does not yet exist.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // No RecommendedPackage is set here. The list goes from the common diagnostic
                    // element straight to the shared bases, without the abstract data identifier
                    // entry used for the dynamic data identifier.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // DtcStatusAvailabilityMask is a plain value property with no TypeDescriptors
                    // entry. Its removed state appears both as the marker in the description text
                    // and in LifeCycleStatus.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DtcStatusAvailabilityMask";
                    propertyDescriptor.XsdName = "DTC-STATUS-AVAILABILITY-MASK";
                    propertyDescriptor.QualifiedName = "DiagnosticEcuInstanceProps.dtcStatusAvailabilityMask";
                    propertyDescriptor.Description = "This attribute contains the value of the DTC status availability mask. [LifeCycleStatus = REMOV" +
"ED!!!]";
                    // Bounds of 0..1 make the property optional and single-valued.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "removed";
                    // EcuInstanceRefs keeps the plural in Name and XsdName, but the member part of
                    // its QualifiedName is the singular ecuInstance.
                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "EcuInstanceRefs";
                    propertyDescriptor1.XsdName = "ECU-INSTANCE-REFS";
                    propertyDescriptor1.QualifiedName = "DiagnosticEcuInstanceProps.ecuInstance";
                    propertyDescriptor1.Description = "This represents the actual EcuInstance to which the information contained in the DiagnosticEc" +
"uInstance contribute.";
                    // The element type is the EcuInstance reference descriptor, not the
                    // EcuInstance descriptor, so each entry is a reference object.
                    propertyDescriptor1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcuInstanceObjectRefHelper.TypeDescriptor);
                    propertyDescriptor1.LowerMultiplicity = 0;
                    // The upper bound of int.MaxValue leaves the list effectively unbounded, and
                    // the lower bound of 0 lets it be empty.
                    propertyDescriptor1.UpperMultiplicity = int.MaxValue;
                    // This is the only property here flagged as splitable. Its split key is the
                    // same singular member name, ecuInstance, used in its QualifiedName.
                    propertyDescriptor1.IsSplitable = true;
                    propertyDescriptor1.Splitkey = "ecuInstance";
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // ObdSupport is an optional (0..1) value property that remains valid. Like the
                    // mask, it has no type descriptor attached.
                    propertyDescriptor2.Name = "ObdSupport";
                    propertyDescriptor2.XsdName = "OBD-SUPPORT";
                    propertyDescriptor2.QualifiedName = "DiagnosticEcuInstanceProps.obdSupport";
                    propertyDescriptor2.Description = "This attribute is used to specify the role (if applicable) in which the DiagnosticEcuInstance" +
" supports OBD.";
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // SendRespPendOnTransToBoot stays in the descriptor with optional 0..1 bounds
                    // but is marked removed, matching the REMOVED marker at the end of its
                    // description.
                    propertyDescriptor3.Name = "SendRespPendOnTransToBoot";
                    propertyDescriptor3.XsdName = "SEND-RESP-PEND-ON-TRANS-TO-BOOT";
                    propertyDescriptor3.QualifiedName = "DiagnosticEcuInstanceProps.sendRespPendOnTransToBoot";
                    propertyDescriptor3.Description = "The purpose of this attribute is to define whether or not the ECU should send a NRC 0x78 (res" +
"ponse pending) before transitioning to the bootloader (in this case the attribut" +
"e shall be set to \"true\") or if the transition shall be initiated without sendin" +
"g NRC 0x78 (in this case the attribute shall be set to \"false\"). [LifeCycleStatu" +
"s = REMOVED!!!]";
                    propertyDescriptor3.LowerMultiplicity = 0;
                    propertyDescriptor3.UpperMultiplicity = 1;
                    propertyDescriptor3.LifeCycleStatus = "removed";
                }
                // Every read after the first returns the cached instance.
                return _typeDescriptor;
            }
        }
    }
}
