/*
 * Lazily builds and caches the metadata descriptor for the RootSwClusterDesignComponentPrototype
 * interface. The descriptor lists itself and a chain of realized base interfaces, each taken from
 * its own helper. It then adds one optional type reference to a software component type. Other
 * helpers, such as the matching object-reference helper, read this descriptor to type their own
 * properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for IRootSwClusterDesignComponentPrototype.
    /// </summary>
    public class IRootSwClusterDesignComponentPrototypeHelper
    {
        /// <summary>
        /// Shared cache for the descriptor. It is null until the first read of TypeDescriptor fills
        /// it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;


        /// <summary>
        /// Gets the descriptor containing all structural information of the IRootSwClusterDesignComponentPrototype interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Populating runs once per process. Every later read returns the stored instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (IRootSwClusterDesignComponentPrototype))
                        {
                            XsdName = "IRootSwClusterDesignComponentPrototype",
                            QualifiedName = "RootSwClusterDesignComponentPrototype",
                            Description = "This meta-class represents the ability to define the service endpoints in the scope of a SwClusterDesign.",
                            IsInterface = true,
                            LifeCycleStatus = "valid",
                        };
                    // Assigning the field before this read makes the self-reference return the
                    // instance under construction instead of starting a new build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Base-interface descriptors are added one after another, from the prototype
                    // level down to the general object level, and each is built on first use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    // Only one property is defined here. AddNew supplies the descriptor that the
                    // following lines fill.
                    var applicationTypeTref = _typeDescriptor.PropertyDescriptors.AddNew();
                    applicationTypeTref.Name = "ApplicationTypeTref";
                    applicationTypeTref.XsdName = "APPLICATION-TYPE-TREF";
                    applicationTypeTref.QualifiedName = "RootSwClusterDesignComponentPrototype.applicationType";
                    applicationTypeTref.Description = "This SwComponentType acts as the Type of the RootSwClusterDesignComponentPrototype.";
                    // The property's type comes from the software component type reference helper,
                    // so reading it may build that descriptor too.
                    applicationTypeTref.TypeDescriptors.Add(ISwComponentTypeObjectRefHelper.TypeDescriptor);
                    applicationTypeTref.LowerMultiplicity = 0;
                    applicationTypeTref.UpperMultiplicity = 1;
                    // This property is flagged IsOfType, unlike the plain references in the other
                    // helpers, and has multiplicity 0..1.
                    applicationTypeTref.IsOfType = true;
                    applicationTypeTref.LifeCycleStatus = "valid";
                  }

                // Returns the same instance on every call.
                return _typeDescriptor;
            }
        }
     }
}
