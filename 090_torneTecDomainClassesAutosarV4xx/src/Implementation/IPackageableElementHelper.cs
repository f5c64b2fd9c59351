/*
 * Lazily builds and caches the type descriptor for the PackageableElement metatype, with its
 * names, description, life-cycle status and realized interfaces, and no properties. Other
 * descriptors, such as the one for OsTaskProxy, list this descriptor among the interfaces they
 * realize by reading this getter.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using IAutosarReferrableObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>A static helper class for metatype <see cref="IPackageableElement"/>.</summary>
	public class IPackageableElementHelper
	{
		#region TypeDescriptor

		/// <summary>
		/// Null before the first read; afterwards the one shared descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>Type descriptor for metatype <see cref="IPackageableElement"/>.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Construction happens only on the first read that finds the field null.
				if (_typeDescriptor == null)
				{
					//--- Type descriptor for metatype IPackageableElement ------
					_typeDescriptor = new TypeDescriptor(typeof(IPackageableElement));
					_typeDescriptor.XsdName = "IPackageableElement";
					_typeDescriptor.QualifiedName = "PackageableElement";
					_typeDescriptor.Description = "This meta-class specifies the ability to be a member of an AUTOSAR package.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Works because the field is already set: the read returns this same object
					// instead of re-entering construction.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Eight entries in all: itself first, then seven descriptors from other
					// helpers.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

				} // end if (_typeDescriptor == null)
				// Returns the cached descriptor.
				return _typeDescriptor;
			}
		} // end property TypeDescriptor

		#endregion // TypeDescriptor

	} // end class IPackageableElementHelper
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
