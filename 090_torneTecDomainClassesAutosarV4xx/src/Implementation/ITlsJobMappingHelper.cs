/*
 * Lazily builds and caches the descriptor for the ITlsJobMapping interface. It defines no property
 * descriptors of its own. It only records names, description, a "valid" status and six realized
 * interfaces, the first being this descriptor itself. ITlsDeploymentHelper uses this getter as the
 * element type of its TlsJobMappings list.
 */
using System.Xml.Serialization;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ITlsJobMappingHelper
	{
	
		/// <summary>
		/// Null until the first read; after that, the one instance shared by all callers.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ITlsJobMapping));
					_typeDescriptor.XsdName = "ITlsJobMapping";
					_typeDescriptor.QualifiedName = "TlsJobMapping";
					_typeDescriptor.Description = @"This meta-class allows to map a TlsJobRequirement to a concrete crypto job that will fulfill the JobRequirement. The crypto job represents a call to a specific routine that implements a crypto function and that uses a specific key and refers to a specific primitive as a formal representation of the crypto algorithm.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The nested getter call returns the already-assigned field, so no second
					// instance is made and the call does not loop.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
