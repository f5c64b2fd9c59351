/*
 * Builds and caches, on first read, the descriptor for IIdsDesign. It realizes twelve interfaces,
 * itself included, covering identifiable, referrable, packageable, collectable, variation-point
 * and uploadable roles. It defines one list property whose elements are conditional element
 * references. The first read pulls in the descriptors of all twelve interface helpers and of the
 * element-reference chain beneath Elements.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines IIdsDesign and its realized interfaces.
	/// </summary>
	public class IIdsDesignHelper
	{
		/// <summary>
		/// Cached descriptor, built on first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for IIdsDesign.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				// Runs only once; every later read returns the cached descriptor.
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdsDesign));
					_typeDescriptor.XsdName = "IIdsDesign";
					_typeDescriptor.QualifiedName = "IdsDesign";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// The descriptor enters its own realized list first, followed by eleven more
					// interface descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// GalroDorElementHelper is used as it stands; its descriptor is read like the
					// others in this list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "Elements";
					propertyDescriptor.XsdName = "ELEMENTS";
					propertyDescriptor.QualifiedName = "IdsDesign.element";
					// Reading this helper cascades into IIdraleZaElementObjectRefHelper and the
					// target types it lists.
					propertyDescriptor.TypeDescriptors.Add(IIdraleZaElementRefConditionalHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					// Elements is an optional list with no practical upper bound.
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.IsSplitable = true;
					// The split key identifies one element by the referenced element path plus the
					// variation point's shortLabel.
					propertyDescriptor.Splitkey = "element.idraleZaElement, element.variationPoint.shortLabel";
					// The property is marked "candidate" while the type itself is "valid", so the
					// two statuses can differ within one descriptor.
					propertyDescriptor.LifeCycleStatus = "candidate";
				}
				return _typeDescriptor;
			}
		}
	}
}
