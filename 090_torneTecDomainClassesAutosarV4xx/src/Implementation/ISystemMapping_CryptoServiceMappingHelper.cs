/*
 * Lazily builds and caches the descriptor of the choice-collection element interface
 * ISystemMapping_CryptoServiceMapping. The first read sets names, description and status. It then
 * lists eight realized interface descriptors, its own first, gathered from other helpers'
 * TypeDescriptor getters. No property descriptors are added, and later reads return the cached
 * object.
 */
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This type is used for the interface representation of the TypeDescriptor.
    /// </summary>
    public class ISystemMapping_CryptoServiceMappingHelper
    {
        /// <summary>
        /// Null until the first read, then the single descriptor shared by all callers.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// (Static) Information about the corresponding meta-type according to the supported AUTOSAR standard version.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get 
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized-interface list is filled, so the self-read at
                    // the head of that list returns this instance instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISystemMapping_CryptoServiceMapping));

                    // set properties
                    _typeDescriptor.XsdName = "ISystemMapping_CryptoServiceMapping";
                    _typeDescriptor.QualifiedName = "ISystemMapping_CryptoServiceMapping";
                    // The valid element types appear only in this text; no property or type list
                    // in this descriptor records them.
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     SecOcCryptoServiceMapping     TlsCryptoServiceMapping";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(ISystemMapping_CryptoServiceMappingHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(ICryptoServiceMappingHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IIdentifiableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IReferrableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IHasVariationPointHelper.TypeDescriptor);
                }

                return _typeDescriptor;
            }
        }
    }
}
