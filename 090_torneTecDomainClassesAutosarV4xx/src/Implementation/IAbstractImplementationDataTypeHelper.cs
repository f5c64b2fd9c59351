/*
 * Creates the metadata descriptor for the IAbstractImplementationDataType interface once, on first
 * access, and caches it statically. Unlike the reference helpers, it declares no properties.
 * Instead it links the descriptor to a long chain of realized interface descriptors, from
 * data-type, blueprint and packageable-element interfaces down to the base object interface.
 * Reading TypeDescriptor therefore may force every one of those helpers to build its own
 * descriptor first.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// StaticClass for AbstractImplementationDataType. (StaticClass:Element AbstractImplementationDataType) 
	/// This meta-class represents an abstract base class for different flavors of ImplementationDataType. 
    /// </summary>
    public class IAbstractImplementationDataTypeHelper
    {
        #region TypeDescriptor
        /// <summary>
        /// Holds the cached descriptor; null means it has not been built yet.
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
                // Only the first call builds the descriptor, and every later call returns the
                // cached instance unchanged.
                if (_typeDescriptor == null)
                {
                    // Create the type descriptor object.
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractImplementationDataType)); 
                    _typeDescriptor.XsdName = "IAbstractImplementationDataType"; 
                    // The qualified name is the interface name without its leading I.
                    _typeDescriptor.QualifiedName = "AbstractImplementationDataType"; 
					_typeDescriptor.Description = "This meta-class represents an abstract base class for different flavors of ImplementationDataType.";
                    // Flags the described type as an interface, so the descriptor is treated as an
                    // interface and not a concrete class.
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Add direct implemented interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Fourteen helpers follow, each read through its own lazy TypeDescriptor. The
                    // order here is the order in which their descriptors are added, and a first
                    // read may build each of them.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    // The base object descriptor closes the list, as it does in the other helpers.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                }

                // Returns the cached descriptor, whether it was just built or was built by an
                // earlier read.
                return _typeDescriptor;
            }
        }
        #endregion
    }
}
