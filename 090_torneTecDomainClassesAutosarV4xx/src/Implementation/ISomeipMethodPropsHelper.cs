// FILENAME : ISomeipMethodPropsHelper.cs
//-----------------------------------------------------------------------
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    /// <summary>
    /// Builds, on the first read, a metadata descriptor for the ISomeipMethodProps interface and
    /// caches it for every later read. It sets names, a description and flags, lists itself and the
    /// object helper as realized interfaces, and adds two optional properties. One is typed by the
    /// collection-props descriptor. The other is typed by the method-deployment reference
    /// descriptor, which in turn reads the method-deployment descriptor, so the first read here can
    /// cascade through several lazy builds.
    /// </summary>
    public class ISomeipMethodPropsHelper
    {
        #region TypeDescriptorBlock
        /// <summary>
        /// Null until the getter first runs, then the single shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read fills the descriptor; every later read returns the cached
                // instance unchanged.
                if (_typeDescriptor == null)
                {
                    // The field is set before it is filled, so the self-read below returns this
                    // instance instead of re-entering the build.
                    _typeDescriptor = new TypeDescriptor(typeof(ISomeipMethodProps));
                    _typeDescriptor.XsdName = @"ISomeipMethodProps";
                    _typeDescriptor.QualifiedName = @"SomeipMethodProps";
                    _typeDescriptor.Description = @"This meta-class allows to set configuration options for a method in the service instance.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Adds the descriptor to its own list of realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDesc = null;
                    #region CollectionProps Property Descriptor
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"CollectionProps";
                    propertyDesc.XsdName = @"COLLECTION-PROPS";
                    propertyDesc.QualifiedName = @"SomeipMethodProps.collectionProps";
                    propertyDesc.Description = @"Collection of timing attributes configurable for a method that is provided or requested by a Service Instance.";
                    propertyDesc.TypeDescriptors.Add(ISomeipCollectionPropsHelper.TypeDescriptor);
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"valid";
                    #endregion // CollectionProps Property Descriptor
                    #region Method Property Descriptor
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The short name carries a Ref suffix, while the qualified name ends in plain
                    // method.
                    propertyDesc.Name = @"MethodRef";
                    propertyDesc.XsdName = @"METHOD-REF";
                    propertyDesc.QualifiedName = @"SomeipMethodProps.method";
                    propertyDesc.Description = @"Reference to the method for which the SomeipMethodProps are applicable.";
                    // Reading this helper's getter also builds the method-deployment descriptor
                    // the first time, because the reference's Dest property is typed by it.
                    propertyDesc.TypeDescriptors.Add(ISomeipMethodDeploymentObjectRefHelper.TypeDescriptor);
                    // Optional, with at most one method reference.
                    propertyDesc.LowerMultiplicity = 0;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"valid";
                    #endregion // Method Property Descriptor
                }
                return _typeDescriptor;
            }
        }
        #endregion // TypeDescriptorBlock
    }
}
