/*
 * Builds the metadata descriptor for the ISecureComProps interface on first request and caches it
 * in a static field, so later reads of TypeDescriptor return that same object. The descriptor
 * holds XSD and qualified names, a description and a lifecycle status. It also holds a list of
 * realized interface descriptors, each taken from another helper's own TypeDescriptor property. No
 * property descriptors of its own are registered.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ISecureComPropsHelper
	{
		/// <summary>
		/// Null until the getter first runs; after that it holds the one shared descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before any list is filled. This lets the
					// self-reference at the first Add read this same instance instead of entering
					// construction again without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISecureComProps));
					_typeDescriptor.XsdName = "ISecureComProps";
					_typeDescriptor.QualifiedName = "SecureComProps";
					_typeDescriptor.Description = "This meta-class defines a communication security protocol and its configuration settings.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The descriptor lists itself first among its realized interfaces, followed by
					// the base interfaces in the order added here.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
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
				}
				return _typeDescriptor;
			}
		}
	}
}
