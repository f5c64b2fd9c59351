/*
 * Builds the descriptor for IProvidedUserDefinedServiceInstance once and caches it; per its
 * description, this is a provided service instance whose implementation is not standardized by
 * AUTOSAR. The getter fills in names, flags, a recommended package and fourteen realized interface
 * descriptors. It adds no property descriptors of its own. Apart from the self-entry, its realized
 * list matches the one in the SOME/IP service instance helper, in the same order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Diagnostics.CodeAnalysis;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;

	/// <summary>This helper class provides functionality related to interface IProvidedUserDefinedServiceInstance. Do not use this class directly.</summary>
	public class IProvidedUserDefinedServiceInstanceHelper
	{
		#region Type descriptors
		
		/// <summary>
		/// Null until the first read. After that it is the one shared descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>Provides type information for the IProvidedUserDefinedServiceInstance type.</summary>
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.TypeDescriptor.set_XsdName(System.String)", Justification="XSD names should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.TypeDescriptor.set_QualifiedName(System.String)", Justification="QN's should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.TypeDescriptor.set_Description(System.String)", Justification="This comment will be overwritten")]
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
			    // The descriptor is built only when nothing is cached. Later reads go straight to
			    // the return.
			    if( _typeDescriptor == null)  
			    {
			        // The field is set before the self-reference below so that the nested read
			        // returns this object instead of starting another build.
			        _typeDescriptor = new TypeDescriptor(typeof (IProvidedUserDefinedServiceInstance));
			        _typeDescriptor.XsdName = "IProvidedUserDefinedServiceInstance";
			        _typeDescriptor.QualifiedName = "ProvidedUserDefinedServiceInstance";
			        _typeDescriptor.Description = "This meta-class represents the ability to describe the existence and configuration of a provided service instance in a concrete implementation that is not standardized by AUTOSAR.";
			        _typeDescriptor.IsInterface = true;
			        // Among the helpers here, only this one sets RecommendedPackage. The SOME/IP
			        // service instance helper leaves it unset.
			        _typeDescriptor.RecommendedPackage = "ServiceInstances";
			        _typeDescriptor.LifeCycleStatus = "valid";
			        // The nested getter call returns the partly built descriptor, so the type is
			        // its own first realized interface.
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IProvidedApServiceInstanceHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
			    }
			    // Returned as is. It has no property descriptors because none are added above.
			    return _typeDescriptor;
			}
		}
		
		#endregion

	}
}
