/*
 * Builds the metadata descriptor for the IComOfferServiceGrantDesign interface on first read and
 * keeps it in a static field, so later reads return the same object. The descriptor records its
 * XSD and qualified names, a candidate life-cycle status, the interface descriptors it realizes
 * and one property descriptor for the provided service port instance reference. The ObjectRef
 * helper for this type lists this descriptor as the only target of its Dest property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IComOfferServiceGrantDesignHelper
	{
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything else is filled in. A getter reached
					// from the steps below that leads back here then sees a non-null value and
					// returns this same, partly built object instead of recursing without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IComOfferServiceGrantDesign));
					_typeDescriptor.XsdName = "IComOfferServiceGrantDesign";
					_typeDescriptor.QualifiedName = "ComOfferServiceGrantDesign";
					_typeDescriptor.Description = "This meta-class represents the ability to define a Grant for offering a service.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "candidate";
					// Reading TypeDescriptor here returns the field assigned above, so the
					// descriptor lists itself first among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantDesignHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor providedServicePortIref = _typeDescriptor.PropertyDescriptors.AddNew();
					providedServicePortIref.Name = "ProvidedServicePortIref";
					providedServicePortIref.XsdName = "PROVIDED-SERVICE-PORT-IREF";
					providedServicePortIref.QualifiedName = "ComOfferServiceGrantDesign.providedServicePort";
					providedServicePortIref.Description = "This instanceRef identifies the PPortPrototype on which the service shall be offered. [LifeCycleStatus = CANDIDATE!!!]";
					providedServicePortIref.TypeDescriptors.Add(IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
					// With a lower bound of 0 and an upper bound of 1, the instance reference may
					// be absent and occurs at most once.
					providedServicePortIref.LowerMultiplicity = 0;
					providedServicePortIref.UpperMultiplicity = 1;
					providedServicePortIref.LifeCycleStatus = "candidate";
				}
				return _typeDescriptor;
			}
		}

		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
	}
}
