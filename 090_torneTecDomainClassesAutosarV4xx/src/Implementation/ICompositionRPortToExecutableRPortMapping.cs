/*
 * Builds the descriptor for the mapping that links a required port in a software cluster design to
 * a required port in an executable on first request and caches it. The getter sets names and
 * description and flags the type as an interface. It lists the realized interface descriptors,
 * starting with itself and the general port-to-executable mapping, then adds two optional
 * single-valued reference properties, one for each side. This mirrors the provided-port mapping
 * helper, with required-port instance references in place of provided-port ones.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Class with descriptor for interface ICompositionRPortToExecutableRPortMapping.</summary>
    /// <remarks>This meta-class has the ability to associate an RPortPrototype defined in the context of a SwClusterDesign to an RPortPrototype in the context of an Executable.</remarks>
    public class ICompositionRPortToExecutableRPortMappingHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, then the shared descriptor returned by
        /// every later read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigning the field before anything else keeps the self-reference below from
                    // re-entering construction.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor (typeof (torneTec.DomainClasses.Autosar.V4xx.ICompositionRPortToExecutableRPortMapping));
                    _typeDescriptor.XsdName = "ICompositionRPortToExecutableRPortMapping";
                    _typeDescriptor.QualifiedName = "CompositionRPortToExecutableRPortMapping";
                    _typeDescriptor.Description = "This meta-class has the ability to associate an RPortPrototype defined in the context" + " of a SwClusterDesign to an RPortPrototype in the context of an Executable.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Re-enters this getter, which finds the field set and returns this same
                    // object. The general mapping descriptor follows, and reading it may build
                    // that descriptor first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (ICompositionPortToExecutablePortMappingHelper.TypeDescriptor);
                    // The entries from here on match, in the same order, the general mapping
                    // helper's realized list after its own self-entry. They are added again here
                    // rather than read from that descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IHasVariationPointHelper.TypeDescriptor);
                    // The property name ends in Iref and the XsdName in -IREF, while the qualified
                    // name uses the shorter executableRequiredPort form.
                    IPropertyDescriptor propertyDescriptorOfExecutableRequiredPort = _typeDescriptor.PropertyDescriptors.AddNew ();
                    propertyDescriptorOfExecutableRequiredPort.Name = "ExecutableRequiredPortIref";
                    propertyDescriptorOfExecutableRequiredPort.XsdName = "EXECUTABLE-REQUIRED-PORT-IREF";
                    propertyDescriptorOfExecutableRequiredPort.QualifiedName = "CompositionRPortToExecutableRPortMapping.executableRequiredPort";
                    propertyDescriptorOfExecutableRequiredPort.Description = "This reference identifies the applicable PortPrototype in the context on an Executab" + "le.";
                    // The value is typed by the instance-reference descriptor for a required port
                    // in an executable.
                    propertyDescriptorOfExecutableRequiredPort.TypeDescriptors.Add (IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make this reference optional and single-valued.
                    propertyDescriptorOfExecutableRequiredPort.LowerMultiplicity = 0;
                    propertyDescriptorOfExecutableRequiredPort.UpperMultiplicity = 1;
                    propertyDescriptorOfExecutableRequiredPort.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptorOfSwClusterDesignRequiredPort = _typeDescriptor.PropertyDescriptors.AddNew ();
                    propertyDescriptorOfSwClusterDesignRequiredPort.Name = "SwClusterDesignRequiredPortIref";
                    propertyDescriptorOfSwClusterDesignRequiredPort.XsdName = "SW-CLUSTER-DESIGN-REQUIRED-PORT-IREF";
                    propertyDescriptorOfSwClusterDesignRequiredPort.QualifiedName = "CompositionRPortToExecutableRPortMapping.swClusterDesignRequiredPort";
                    propertyDescriptorOfSwClusterDesignRequiredPort.Description = "This reference identifies the applicable RPortPrototype in the context of the SwClu" + "sterDesign.";
                    // Typed by the instance-reference descriptor for a required port in a software
                    // cluster design, the counterpart to the executable-side property.
                    propertyDescriptorOfSwClusterDesignRequiredPort.TypeDescriptors.Add (IRPortPrototypeInSoftwareClusterDesignInstanceRefHelper.TypeDescriptor);
                    // Also optional and single-valued, so as far as these bounds go a mapping may
                    // carry either side, both, or neither.
                    propertyDescriptorOfSwClusterDesignRequiredPort.LowerMultiplicity = 0;
                    propertyDescriptorOfSwClusterDesignRequiredPort.UpperMultiplicity = 1;
                    propertyDescriptorOfSwClusterDesignRequiredPort.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor. The general mapping's ProcessDesignRef property
                // is not repeated in this descriptor's property list.
                return _typeDescriptor;
            }
        }
    }
}
