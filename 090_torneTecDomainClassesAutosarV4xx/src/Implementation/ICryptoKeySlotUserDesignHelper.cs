/*
 * Creates and caches, on first read, the descriptor for the key slot user design interface. It
 * gives the descriptor its names, its realized interfaces and one collection property of key slot
 * usages. The static field is set at the start of that first build, and each later read returns
 * the same instance unchanged.
 */
using System.Diagnostics;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for managing instances of ICryptoKeySlotUserDesign interface.
	/// </summary>
	[DebuggerStepThrough()]
	public class ICryptoKeySlotUserDesignHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns a TypeDescriptor for ICryptoKeySlotUserDesign interface.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The null test on the static field is the only guard. The build runs while the
				// field is null and is skipped once it is set.
				if ((_typeDescriptor == null))
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICryptoKeySlotUserDesign));
					_typeDescriptor.XsdName = "ICryptoKeySlotUserDesign";
					_typeDescriptor.QualifiedName = "CryptoKeySlotUserDesign";
					_typeDescriptor.Description = "This meta-class represents an abstracted user (application) of a crypto key slot on design level.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Re-entering the getter here does not recurse further because the field is
					// already assigned. It adds this descriptor itself as the first realized
					// interface.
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
					IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd1.Name = "KeySlotUsages";
					pd1.XsdName = "KEY-SLOT-USAGES";
					pd1.QualifiedName = "CryptoKeySlotUserDesign.keySlotUsage";
					pd1.Description = "This aggregation represents the collection of key slot usages in the context of the enclosing CryptoKeySlotUserDesign.";
					// The element descriptor comes from another helper's getter, which builds that
					// descriptor on demand if it has not been read yet.
					pd1.TypeDescriptors.Add(ICryptoKeySlotUsageDesignHelper.TypeDescriptor);
					pd1.LowerMultiplicity = 0;
					// A lower bound of 0 and an upper bound of int.MaxValue let the collection be
					// empty or hold any number of usages.
					pd1.UpperMultiplicity = int.MaxValue;
					pd1.IsSplitable = true;
					// Recorded together with IsSplitable, the split key is a path that ends in
					// each usage's short name.
					pd1.Splitkey = "keySlotUsage.shortName";
					pd1.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}
	}
}
