/*
 * Builds the type descriptor for IVendorSpecificServiceNeeds on first read and returns the same
 * instance on every later read. The getter creates the descriptor and sets its names, description,
 * interface flag and life-cycle status. It then appends the realized-interface descriptors, each
 * taken from another helper's TypeDescriptor getter. No property descriptors are added, so the
 * type carries only what it realizes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The helper class of the <see cref="IVendorSpecificServiceNeeds"/> 
    /// </summary>
    public  class IVendorSpecificServiceNeedsHelper
    {

        /// <summary>
        /// Cache for the descriptor. It is null until the first read of TypeDescriptor and is not
        /// reset anywhere in the class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the TypeDescriptor of the <see cref="IVendorSpecificServiceNeeds"/> 
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the interface list is filled. The self-lookup a
                    // few steps on therefore finds it non-null and returns at once, instead of
                    // recursing without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IVendorSpecificServiceNeeds));
                    _typeDescriptor.XsdName = "IVendorSpecificServiceNeeds";
                    _typeDescriptor.QualifiedName = "VendorSpecificServiceNeeds";
                    _typeDescriptor.Description = @"This represents the ability to define vendor-specific service needs.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
    					
					// The first entry is this descriptor itself, so its own realized-interface
					// list contains it.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IVendorSpecificServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                 }
                return _typeDescriptor;
              }
          }
     }
 }
