/*
 * Builds the descriptor for the mapping that links a provided port in a software cluster design to
 * a provided port in an executable on first request and caches it. The getter sets names and
 * description and flags the type as an interface. It lists the realized interface descriptors,
 * starting with itself and the general port-to-executable mapping, then adds two optional
 * single-valued reference properties, one for each side of the mapping. The first read can also
 * build the general mapping descriptor and the others in turn, because each listed helper's getter
 * builds its descriptor on first use.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Class with descriptor for interface ICompositionPPortToExecutablePPortMapping.</summary>
    /// <remarks>This meta-class has the ability to associate a PPortPrototype defined in the context of a SwClusterDesign to a PPortPrototype in the context of an Executable.</remarks>
    public class ICompositionPPortToExecutablePPortMappingHelper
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
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor (typeof (torneTec.DomainClasses.Autosar.V4xx.ICompositionPPortToExecutablePPortMapping));
                    _typeDescriptor.XsdName = "ICompositionPPortToExecutablePPortMapping";
                    _typeDescriptor.QualifiedName = "CompositionPPortToExecutablePPortMapping";
                    _typeDescriptor.Description = "This meta-class has the ability to associate a PPortPrototype defined in the context " + "of a SwClusterDesign to a PPortPrototype in the context of an Executable.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Re-enters this getter, which finds the field set and returns this same
                    // object. The general mapping descriptor is added right after it.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (ICompositionPortToExecutablePortMappingHelper.TypeDescriptor);
                    // The entries from here on match, in the same order, the realized list the
                    // general mapping helper builds after its own self-entry. They are added again
                    // here rather than read from that descriptor.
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
                    // name uses the shorter executableProvidedPort form.
                    IPropertyDescriptor propertyDescriptorOfExecutableProvidedPort = _typeDescriptor.PropertyDescriptors.AddNew ();
                    propertyDescriptorOfExecutableProvidedPort.Name = "ExecutableProvidedPortIref";
                    propertyDescriptorOfExecutableProvidedPort.XsdName = "EXECUTABLE-PROVIDED-PORT-IREF";
                    propertyDescriptorOfExecutableProvidedPort.QualifiedName = "CompositionPPortToExecutablePPortMapping.executableProvidedPort";
                    propertyDescriptorOfExecutableProvidedPort.Description = "This reference identifies the applicable PortPrototype in the context on an Executab" + "le.";
                    // The value is typed by the instance-reference descriptor for a provided port
                    // in an executable.
                    propertyDescriptorOfExecutableProvidedPort.TypeDescriptors.Add (IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make this reference optional and single-valued.
                    propertyDescriptorOfExecutableProvidedPort.LowerMultiplicity = 0;
                    propertyDescriptorOfExecutableProvidedPort.UpperMultiplicity = 1;
                    propertyDescriptorOfExecutableProvidedPort.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptorOfSwClusterDesignProvidedPort = _typeDescriptor.PropertyDescriptors.AddNew ();
                    propertyDescriptorOfSwClusterDesignProvidedPort.Name = "SwClusterDesignProvidedPortIref";
                    propertyDescriptorOfSwClusterDesignProvidedPort.XsdName = "SW-CLUSTER-DESIGN-PROVIDED-PORT-IREF";
                    propertyDescriptorOfSwClusterDesignProvidedPort.QualifiedName = "CompositionPPortToExecutablePPortMapping.swClusterDesignProvidedPort";
                    propertyDescriptorOfSwClusterDesignProvidedPort.Description = "This reference identifies the applicable PPortPrototype in the context of the SwClu" + "sterDesign.";
                    // Typed by the instance-reference descriptor for a provided port in a software
                    // cluster design, which is the counterpart to the executable-side property.
                    propertyDescriptorOfSwClusterDesignProvidedPort.TypeDescriptors.Add (IPPortPrototypeInSoftwareClusterDesignInstanceRefHelper.TypeDescriptor);
                    // Also optional and single-valued, so as far as these bounds go a mapping may
                    // carry either side, both, or neither.
                    propertyDescriptorOfSwClusterDesignProvidedPort.LowerMultiplicity = 0;
                    propertyDescriptorOfSwClusterDesignProvidedPort.UpperMultiplicity = 1;
                    propertyDescriptorOfSwClusterDesignProvidedPort.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor. The general mapping's ProcessDesignRef property
                // stays on that descriptor and is not copied into this one's property list.
                return _typeDescriptor;
            }
        }
    }
}
