/*
 * Lazily builds and caches one type descriptor for the IUploadablePackageElement interface,
 * setting its schema name, qualified name, description, interface flag and life-cycle status on
 * first access. It then fills its realized-interface list from the TypeDescriptor properties of
 * other helper classes. Every later read returns the same cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{using global::System;

	/// <summary>
	///The meta-class IUploadablePackageElement is marked atpInterface.This meta-class acts as an abstract base class for all meta-classes that need to be added to an uploadable software package in order to complete the manifest content. This applies for both design-level and deployment-level meta-classes.
	/// </summary>
	public  class IUploadablePackageElementHelper
	{
		/// <summary>
		/// Null until TypeDescriptor is first read, then holds the single shared descriptor.
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor typeDescriptor;

		/// <summary>
		/// Returns the type descriptor for the interface IUploadablePackageElement.
		/// </summary>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only a read that finds the field still null runs the build block.
				if (typeDescriptor == null)
				{
					// The field is assigned before any realized interfaces are added. Because of
					// this, the self-reference below reads the field and gets this same, partly
					// filled instance rather than starting another build.
					typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IUploadablePackageElement));
					typeDescriptor.XsdName = "IUploadablePackageElement";
					// Unlike XsdName, the qualified name has no leading I.
					typeDescriptor.QualifiedName = "UploadablePackageElement";
					typeDescriptor.Description = "This meta-class acts as an abstract base class for all meta-classes that need to be added to an uploadable software package in order to complete the manifest content. This applies for both design-level and deployment-level meta-classes.";
					typeDescriptor.IsInterface = true;
					typeDescriptor.LifeCycleStatus = "valid";
					// The descriptor adds itself to its own realized-interface list.
					typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
					// Each Add from here on reads another helper's TypeDescriptor, which may build
					// that helper's descriptor on its first use.
					typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				}
				// Reached with the fully built descriptor on the first call and with the cached
				// one on every later call.
				return typeDescriptor;
			}
		}
	}
}
