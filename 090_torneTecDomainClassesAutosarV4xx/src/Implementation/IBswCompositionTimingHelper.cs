/*
 * Lazily builds and caches the descriptor for IBswCompositionTiming. Its realized-interface list
 * starts with itself, then walks the timing-extension and packageable-element chain down through
 * the referrable base types, each entry taken from another helper's descriptor. One property,
 * ImplementationRefs, holds references to BSW implementations, so a composition timing may point
 * at many implementations or none.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IBswCompositionTimingHelper
	{
		private static Foundation.ITypeDescriptor _typeDescriptor;

		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning the field first is what lets the self entry below resolve: any
					// nested read of TypeDescriptor during setup returns this object.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IBswCompositionTiming));
					_typeDescriptor.XsdName = "IBswCompositionTiming";
					_typeDescriptor.QualifiedName = "BswCompositionTiming";
					_typeDescriptor.Description = "A model element used to define timing descriptions and constraints for a set of BswImplementations representing a BSW composition. A constraint defined at this level holds true for all referenced BswImplementations. Note, that multiple implementations of the same basic software module could be involved. TimingDescriptions aggregated by BswCompositionTiming are restricted to event chains referring to events which are derived from the class TDEventBswInternalBehavior and TDEventBsw.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingExtensionHelper.TypeDescriptor);
					// Each helper getter here may create its descriptor on first use, so the first
					// read of this descriptor can trigger construction of the others.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor impl_refs = _typeDescriptor.PropertyDescriptors.AddNew();
					impl_refs.Name = "ImplementationRefs";
					impl_refs.XsdName = "IMPLEMENTATION-REFS";
					impl_refs.QualifiedName = "BswCompositionTiming.implementation";
					impl_refs.Description = "This defines the scope of a BswCompositionTiming. All corresponding timing descriptions and constraints shall be defined within this scope.";
					impl_refs.TypeDescriptors.Add(IBswImplementationObjectRefHelper.TypeDescriptor);
					// The range 0..int.MaxValue makes this property many-valued, which matches its
					// plural XML name IMPLEMENTATION-REFS. This contrasts with the 0..1 single
					// references declared by the policy and event helpers.
					impl_refs.LowerMultiplicity = 0;
					impl_refs.UpperMultiplicity = int.MaxValue;
					impl_refs.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
