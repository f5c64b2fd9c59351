/*
 * Builds, once and on first access, the descriptor for the ISwcToEcuMapping interface, which maps
 * software component instances to an ECU instance and, optionally, to hardware elements. After the
 * names, description and status, it lists seven realized interface descriptors. It then creates
 * five property descriptors in turn through PropertyDescriptors.AddNew, setting each one's name,
 * XSD element name, qualified name, description, type descriptor, multiplicity range and status.
 * Reading the referenced helpers' TypeDescriptor properties builds their descriptors first if
 * needed. Every later read returns the same fully filled object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides meta-information about the type "SwcToEcuMapping".
    /// </summary>
    public class ISwcToEcuMappingHelper
    {
        /// <summary>
        /// Null until the first read, then holds the one filled descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Represents an ITypeDescriptor instance that describes the type "SwcToEcuMapping".
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // This assignment must come before the self-reference below; otherwise that
                    // read would find the field still null and construct again without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwcToEcuMapping));
                    _typeDescriptor.XsdName = "ISwcToEcuMapping";
                    _typeDescriptor.QualifiedName = "SwcToEcuMapping";
                    _typeDescriptor.Description = "This meta-class is used: * to map SwComponentPrototypes to a specific ECU Instance unit, * optionally to map SwComponentPrototypes to a HwElement with category ProcessingUnit, * optionally to map SwComponentPrototypes typed by SensorActuatorSwComponentType to a HwElement with category SensorActuator. For each combination of ECUInstance and the optional ProcessingUnit and the optional SensorActuator only one SwcToEcuMapping shall be used.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcToEcuMappingHelper.TypeDescriptor);
                    // The realized list covers the full chain of interfaces (identifiable,
                    // multilanguage referrable, referrable, Autosar referrable, Autosar object,
                    // variation point), not just the direct parent.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // AddNew supplies each property descriptor, which is then filled in place;
                    // nothing else adds it to the collection here.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "ComponentIrefs";
                    // XsdName is the XML element name, while QualifiedName takes the form
                    // type.role, for example SwcToEcuMapping.component.
                    property.XsdName = "COMPONENT-IREFS";
                    property.QualifiedName = "SwcToEcuMapping.component";
                    property.Description = "References to the software component instances that are mapped to the referenced ECUInstance. If the component prototype referenced is a composition, this indicates that all atomic software components within the composition are mapped to the ECU. If there is aditionally a mapping of some SwComponentPrototype INSIDE the Composition to another ECU Instance the inner mapping overrides the outer mapping.";
                    property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComponentInSystemInstanceRefHelper.TypeDescriptor);
                    // Lower bound 0 with upper bound int.MaxValue marks a list of any length,
                    // empty included; the plural Name ComponentIrefs matches that.
                    property.LowerMultiplicity = new System.Nullable<int>(0);
                    property.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
                    property.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property2.Name = "ControlledHwElementRef";
                    property2.XsdName = "CONTROLLED-HW-ELEMENT-REF";
                    property2.QualifiedName = "SwcToEcuMapping.controlledHwElement";
                    property2.Description = "Optional mapping of SwComponentPrototypes that are typed by SensorActuatorSwComponentType to a HwElement with category SensorActuator.";
                    // ControlledHwElementRef and ProcessingUnitRef below both use
                    // IHwElementObjectRefHelper, so only their names and descriptions tell them
                    // apart, not their type.
                    property2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHwElementObjectRefHelper.TypeDescriptor);
                    property2.LowerMultiplicity = new System.Nullable<int>(0);
                    // The pair 0 and 1 makes this an optional single reference.
                    property2.UpperMultiplicity = new System.Nullable<int>(1);
                    property2.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property3.Name = "EcuInstanceRef";
                    property3.XsdName = "ECU-INSTANCE-REF";
                    property3.QualifiedName = "SwcToEcuMapping.ecuInstance";
                    property3.Description = "Reference to a specific ECU Instance description.";
                    property3.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcuInstanceObjectRefHelper.TypeDescriptor);
                    // EcuInstanceRef is given the same optional 0 to 1 range as the other single
                    // references.
                    property3.LowerMultiplicity = new System.Nullable<int>(0);
                    property3.UpperMultiplicity = new System.Nullable<int>(1);
                    property3.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property4.Name = "PartitionRef";
                    property4.XsdName = "PARTITION-REF";
                    property4.QualifiedName = "SwcToEcuMapping.partition";
                    // The description text itself marks this reference as removed, matching the
                    // status set below.
                    property4.Description = "This reference has the status \"removed\" and is replaced by the SwcToApplicationPartitionMapping and ApplicationPartitionToEcuPartitionMapping. Old description: An optional mapping of SWCs to Partitions. With this mapping an OEM has the option to predefine an allocation in the System Design phase. The final and complete assignment is described in the OS Configuration. [LifeCycleStatus = REMOVED!!!]";
                    property4.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcuPartitionObjectRefHelper.TypeDescriptor);
                    property4.LowerMultiplicity = new System.Nullable<int>(0);
                    property4.UpperMultiplicity = new System.Nullable<int>(1);
                    // This is the only property of this type with status "removed"; it keeps the
                    // same 0 to 1 shape as the others, so its status is the only sign of its
                    // removal.
                    property4.LifeCycleStatus = "removed";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property5.Name = "ProcessingUnitRef";
                    property5.XsdName = "PROCESSING-UNIT-REF";
                    property5.QualifiedName = "SwcToEcuMapping.processingUnit";
                    property5.Description = "Optional mapping of software components to individual microcontroller cores residing in one ECU. A microcontroller core is described in the ECU Resource Template by the HwElement of HwCategory ProcessingUnit.";
                    // Same reference type as ControlledHwElementRef, with a different role.
                    property5.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHwElementObjectRefHelper.TypeDescriptor);
                    property5.LowerMultiplicity = new System.Nullable<int>(0);
                    property5.UpperMultiplicity = new System.Nullable<int>(1);
                    property5.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor, which holds all five properties once the first
                // read has finished.
                return _typeDescriptor;
            }
        }
    }
}
