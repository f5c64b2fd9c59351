using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// StaticClass for AbstractImplementationDataTypeElement. (StaticClass:Element AbstractImplementationDataTypeElement) 
	/// This meta-class represents the ability to act as an abstract base class for specific derived meta-classes that support the modeling of ImplementationDataTypes for a particular language binding. 
    /// </summary>
    public class IAbstractImplementationDataTypeElementHelper
    {
        #region TypeDescriptor
        /// <summary>
        /// Cached descriptor for this abstract base interface. It is null until TypeDescriptor is
        /// first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once, on the first read, and the same instance is shared
                // by all later readers.
                if (_typeDescriptor == null)
                {
                    // Create the type descriptor object.
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractImplementationDataTypeElement)); 
                    // XsdName is the interface name, and QualifiedName is the model name without
                    // the leading "I".
                    _typeDescriptor.XsdName = "IAbstractImplementationDataTypeElement"; 
                    _typeDescriptor.QualifiedName = "AbstractImplementationDataTypeElement"; 
					_typeDescriptor.Description = "This meta-class represents the ability to act as an abstract base class for specific derived meta-classes that support the modeling of ImplementationDataTypes for a particular language binding.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Add direct implemented interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The list holds every inherited interface flattened, not just the direct
                    // parent, ending with IAutosarObjectHelper. Another helper that reads this
                    // property while this one is being built gets the partly filled descriptor
                    // rather than recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                }

                // There are no property descriptors, so this type only contributes its interface
                // list.
                return _typeDescriptor;
            }
        }
        #endregion
    }
}
