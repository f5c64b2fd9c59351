/*
 * Builds the descriptor for the common base of the port-to-executable mappings on first request
 * and caches it. Both the provided-port and required-port mapping helpers read it while building
 * their own descriptors. It sets the names and description, marks the type as an interface, lists
 * itself and nine further realized interface descriptors, and adds a single property: an optional
 * reference to a process design.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Class with descriptor for interface ICompositionPortToExecutablePortMapping.</summary>
    /// <remarks>This abstract meta-class acts as a base class for the specification of a mapping between a PortPrototype owned by a RootSwClusterDesignComponentPrototype to a PortPrototype owned by a ComponentPrototype inside an Executable.rootSwComponentType.</remarks>
    public class ICompositionPortToExecutablePortMappingHelper
    {
        /// <summary>
        /// Null until the first read, then the single descriptor every read returns. The derived
        /// mapping helpers receive this same instance.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Construction happens once. Later reads, including those from the provided-port
                // and required-port helpers, go straight to the return.
                if ((_typeDescriptor == null))
                {
                    // The field is set first so that the self-read below finds it and does not
                    // recurse.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor (typeof (torneTec.DomainClasses.Autosar.V4xx.ICompositionPortToExecutablePortMapping));
                    _typeDescriptor.XsdName = "ICompositionPortToExecutablePortMapping";
                    _typeDescriptor.QualifiedName = "CompositionPortToExecutablePortMapping";
                    _typeDescriptor.Description = "This abstract meta-class acts as a base class for the specification of a mapping betwe" + "en a PortPrototype owned by a RootSwClusterDesignComponentPrototype to a PortProto" + "type owned by a ComponentPrototype inside an Executable.rootSwComponentType.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Returns this same object, which puts the type first in its own realized
                    // list. The two derived helpers add the remaining entries in the same order
                    // after adding this descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add (IHasVariationPointHelper.TypeDescriptor);
                    // This property is declared only here. The derived provided-port and
                    // required-port descriptors do not add it to their own property descriptors.
                    IPropertyDescriptor propertyDescriptorOfProcessDesign = _typeDescriptor.PropertyDescriptors.AddNew ();
                    propertyDescriptorOfProcessDesign.Name = "ProcessDesignRef";
                    propertyDescriptorOfProcessDesign.XsdName = "PROCESS-DESIGN-REF";
                    propertyDescriptorOfProcessDesign.QualifiedName = "CompositionPortToExecutablePortMapping.processDesign";
                    propertyDescriptorOfProcessDesign.Description = "This reference identifies the impacted ProcessDesign for this mapping. This allows f" + "or mapping multiple services to the same PortPrototype on an Executable by also r" + "eferencing different ProcessDesigns.";
                    // Typed by the process-design object-reference descriptor, so the value points
                    // at a process design rather than holding one.
                    propertyDescriptorOfProcessDesign.TypeDescriptors.Add (IProcessDesignObjectRefHelper.TypeDescriptor);
                    // Bounds 0 and 1 make the reference optional and single-valued, so one mapping
                    // names at most one process design.
                    propertyDescriptorOfProcessDesign.LowerMultiplicity = 0;
                    propertyDescriptorOfProcessDesign.UpperMultiplicity = 1;
                    propertyDescriptorOfProcessDesign.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
