/*
 * Builds the descriptor for IPskIdentityToKeySlotMapping once and caches it; per its description,
 * this type maps a preshared key identity to a concrete key for a crypto operation. The getter
 * sets names and flags and lists six realized interface descriptors, itself first. It adds no
 * properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Diagnostics.CodeAnalysis;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;

	/// <summary>This helper class provides functionality related to interface IPskIdentityToKeySlotMapping. Do not use this class directly.</summary>
	public class IPskIdentityToKeySlotMappingHelper
	{
		#region Type descriptors
		
		/// <summary>
		/// Holds the cached descriptor, which is null until the first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>Provides type information for the IPskIdentityToKeySlotMapping type.</summary>
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.TypeDescriptor.set_XsdName(System.String)", Justification="XSD names should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.TypeDescriptor.set_QualifiedName(System.String)", Justification="QN's should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.TypeDescriptor.set_Description(System.String)", Justification="This comment will be overwritten")]
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
			    // Skips the build once the field is set.
			    if( _typeDescriptor == null)  
			    {
			        // The field is assigned before the self-reference so that the nested read of
			        // TypeDescriptor finds it instead of recursing.
			        _typeDescriptor = new TypeDescriptor(typeof (IPskIdentityToKeySlotMapping));
			        _typeDescriptor.XsdName = "IPskIdentityToKeySlotMapping";
			        _typeDescriptor.QualifiedName = "PskIdentityToKeySlotMapping";
			        _typeDescriptor.Description = "This meta-class allows to map a PresharedKeyIdentity to a concrete key that will be used for a crypto operation.";
			        _typeDescriptor.IsInterface = true;
			        _typeDescriptor.LifeCycleStatus = "valid";
			        // This is the self-entry. The remaining five entries come from other helpers,
			        // and each of those descriptors is built on its first read.
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
			    }
			    // Every call gets the same shared object.
			    return _typeDescriptor;
			}
		}
		
		#endregion

	}
}
