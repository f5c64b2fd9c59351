/*
 * Builds the metadata descriptor for the IRptServicePoint interface on first read of
 * TypeDescriptor and caches it for later reads. It lists seven realized interface descriptors,
 * this descriptor itself included, ending with the variation-point descriptor. It defines two
 * optional, single-valued properties: a service id with no attached type descriptor and a symbol
 * typed by the C-identifier descriptor. Both the service point reference helper and the support
 * data helper attach this descriptor to their own properties.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRptServicePointHelper
    {
        /// <summary>
        /// Stays null until the first read, then holds the shared descriptor instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
 
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the rest of the setup, so the getter's self-reference inside this
                    // branch returns this object and does not recurse.
                    _typeDescriptor = new TypeDescriptor(typeof(IRptServicePoint));
                    _typeDescriptor.XsdName = "IRptServicePoint";
                    _typeDescriptor.QualifiedName = "RptServicePoint";
                    _typeDescriptor.Description = @"Description of a Service Point implemented for rapid prototyping.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
 
                    // realized interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Unlike the profile descriptor, this one also realizes IHasVariationPoint.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // property descriptors
                    IPropertyDescriptor propertyDescriptor;
 
                    // ServiceId [^RELATIONSHIP: Any]
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ServiceId";
                    propertyDescriptor.XsdName = "SERVICE-ID";
                    propertyDescriptor.QualifiedName = "RptServicePoint.serviceId";
                    propertyDescriptor.Description = @"Unique ID (Range: 0 ... 65535) representing the service point.";
                    // Optional, single-valued, and with no type descriptor attached. The range in
                    // the description text is not enforced by these settings.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
 
                    // Symbol [^RELATIONSHIP: Any]
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Symbol";
                    propertyDescriptor.XsdName = "SYMBOL";
                    propertyDescriptor.QualifiedName = "RptServicePoint.symbol";
                    propertyDescriptor.Description = @"Complete symbol of the function implementing the service point. This symbol is used for post-build hooking purposes.";
                    // Shares the C-identifier descriptor with the profile's pre and post symbol
                    // properties, because that helper returns one cached instance.
                    propertyDescriptor.TypeDescriptors.Add(ICIdentifierHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
