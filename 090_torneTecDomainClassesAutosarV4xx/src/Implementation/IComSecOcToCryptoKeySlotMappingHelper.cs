/*
 * Lazily builds and caches one metadata descriptor for the IComSecOcToCryptoKeySlotMapping
 * interface. The descriptor holds its XSD and qualified names, description and life-cycle status,
 * plus the list of interface descriptors it realizes and two optional reference properties. The
 * first read of TypeDescriptor does all the work, and later reads return the cached object.
 * Building it reads the TypeDescriptor of every helper named below, so any of those not yet cached
 * are built during this call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IComSecOcToCryptoKeySlotMappingHelper
	{ 
	    private static ITypeDescriptor _typeDescriptor;
	    public static ITypeDescriptor TypeDescriptor
	    {
	        get
	        {
				// The field is assigned right after construction, before the interface list is
				// filled. The self-reference added next therefore reads the half-built descriptor
				// from the field instead of entering this block again and recursing without end.
				if (_typeDescriptor == null)
				{ 
					//!!!Code-Generator specific code - do not play with it
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (IComSecOcToCryptoKeySlotMapping));
					_typeDescriptor.XsdName= @"IComSecOcToCryptoKeySlotMapping";
					_typeDescriptor.QualifiedName = @"ComSecOcToCryptoKeySlotMapping";
					_typeDescriptor.Description = @"This meta-class maps the ServiceElementSecureComConfig defined in the COM deployment to the CryptoKeySlot defined in the Crypto Stack.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					//Add Inherited Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IComSecOcToCryptoKeySlotMappingHelper.TypeDescriptor);
					// The realized interface descriptors are added one by one in this fixed order,
					// from the function-cluster mapping down to IAutosarObjectHelper and
					// IHasVariationPointHelper.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					     
					// Create Child Property Description
					IPropertyDescriptor pdCryptoKeySlotRef = _typeDescriptor.PropertyDescriptors.AddNew();
					// Set Value for Property CryptoKeySlotRef of class IComSecOcToCryptoKeySlotMapping			
					//!!!Code-Generator specific code - do not play with it
					pdCryptoKeySlotRef.Name = @"CryptoKeySlotRef";
					// XsdName holds the upper-case XML tag form of the property, while Name holds
					// the C# property name and QualifiedName the meta-model path.
					pdCryptoKeySlotRef.XsdName= @"CRYPTO-KEY-SLOT-REF";
					pdCryptoKeySlotRef.QualifiedName = @"ComSecOcToCryptoKeySlotMapping.cryptoKeySlot";
					pdCryptoKeySlotRef.Description = @"Reference to the CryptoKeySlot in the Crypto Stack.";
					// Set Value for the Type of CryptoKeySlotRef
					//!!!Code-Generator specific code - do not play with it
					pdCryptoKeySlotRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotObjectRefHelper.TypeDescriptor);
					// Lower 0 and upper 1 make the key slot reference optional and single-valued:
					// a mapping holds none or exactly one.
					pdCryptoKeySlotRef.LowerMultiplicity = 0;
					pdCryptoKeySlotRef.UpperMultiplicity = 1;
					pdCryptoKeySlotRef.LifeCycleStatus = "valid";			// Create Child Property Description
					// The second property is built the same way, filling in place the descriptor
					// returned by AddNew.
					IPropertyDescriptor pdServiceElementSecureComConfigRef = _typeDescriptor.PropertyDescriptors.AddNew();
					// Set Value for Property ServiceElementSecureComConfigRef of class IComSecOcToCryptoKeySlotMapping			
					//!!!Code-Generator specific code - do not play with it
					pdServiceElementSecureComConfigRef.Name = @"ServiceElementSecureComConfigRef";
					pdServiceElementSecureComConfigRef.XsdName= @"SERVICE-ELEMENT-SECURE-COM-CONFIG-REF";
					pdServiceElementSecureComConfigRef.QualifiedName = @"ComSecOcToCryptoKeySlotMapping.serviceElementSecureComConfig";
					pdServiceElementSecureComConfigRef.Description = @"Reference to the ServiceInterfaceElementSecureComConfig element in the COM config.";
					// Set Value for the Type of ServiceElementSecureComConfigRef
					//!!!Code-Generator specific code - do not play with it
					pdServiceElementSecureComConfigRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceElementSecureComConfigObjectRefHelper.TypeDescriptor);
					// The same 0..1 multiplicity applies: the secure-com config reference is
					// optional and at most one.
					pdServiceElementSecureComConfigRef.LowerMultiplicity = 0;
					pdServiceElementSecureComConfigRef.UpperMultiplicity = 1;
					pdServiceElementSecureComConfigRef.LifeCycleStatus = "valid";								
               }
            // On every later read the null check fails, and this returns the same cached instance.
            return _typeDescriptor;
       }
    }
}
}
