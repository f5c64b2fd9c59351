/*
 * Builds and caches, on first read, the descriptor for the ICryptoServiceMapping interface. This
 * descriptor adds no property descriptors of its own. It names the type, flags it as an interface,
 * and lists the descriptors it realizes: itself, then the identifiable and referrable chain down
 * to the base object, then the variation-point descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// ICryptoServiceMapping implementation helper
    /// </summary> 
    public class ICryptoServiceMappingHelper 
    {
        #region Interface Helper
        /// <summary>
        /// Null until the first read; then the cached descriptor that every later read returns
        /// unchanged.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary> <see cref="ITypeDescriptor"/> for this type. </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The branch runs once, so a change made below is not seen by a descriptor that
                // has already been built in the same run.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ICryptoServiceMapping));
                    _typeDescriptor.XsdName = @"ICryptoServiceMapping";
                    _typeDescriptor.QualifiedName = @"CryptoServiceMapping";
                    _typeDescriptor.Description = @"This meta-class represents an abstract base class for specializations of crypto service mappings.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The nested read returns the field assigned two lines above, which puts the
                    // mapping type first in its own list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Unlike the key and primitive descriptors, this list has no packageable,
                    // collectable or uploadable entries. It starts at the identifiable descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }   
        #endregion //Interface Helper
    } // class ICryptoServiceMappingHelper
}
