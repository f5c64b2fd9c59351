/*
 * Builds and caches the metadata descriptor for the container that groups end-to-end protections.
 * It lists ten realized interfaces, including itself, and declares one splittable list property.
 * That property's value type comes from the protection helper, so the first read here builds the
 * whole chain of protection, description, ISignalIPdu and variable-prototype descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class IEndToEndProtectionSetHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor, then the one shared descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// type description
					_typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEndToEndProtectionSet));
					_typeDescriptor.XsdName = "IEndToEndProtectionSet";
					_typeDescriptor.QualifiedName = "EndToEndProtectionSet";
					_typeDescriptor.Description = "This represents a container for collection EndToEndProtectionInformation.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "obsolete";

					// meta-inheritance
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// After the self-entry, nine ancestor descriptors follow in this order, for
					// ten realized interfaces in all.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// property descriptions
					IPropertyDescriptor property = null;

					// EndToEndProtections
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "EndToEndProtections";
					property.XsdName = "END-TO-END-PROTECTIONS";
					property.QualifiedName = "EndToEndProtectionSet.endToEndProtection";
					property.Description = "This is one particular EndToEndProtection. [LifeCycleStatus = OBSOLETE!!!]";
					// Reading the protection helper here triggers its own build and, through it,
					// the three descriptors it refers to.
					property.TypeDescriptors.Add(IEndToEndProtectionHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = int.MaxValue;
					property.IsSplitable = true;
					// Entries are split by each protection's shortName plus its variation point's
					// short label, as two comma-separated paths.
					property.Splitkey = "endToEndProtection.shortName, endToEndProtection.variationPoint.shortLabel";
					property.LatestBindingTime = "preCompileTime";
					property.LifeCycleStatus = "obsolete";
				}
				// Returns the same cached instance on every call after the first.
				return _typeDescriptor;
			}
		}
	}
}
