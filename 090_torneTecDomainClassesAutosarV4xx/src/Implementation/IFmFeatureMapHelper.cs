/*
 * Lazily builds and caches metadata for the IFmFeatureMap interface. The metadata holds ten
 * realized-interface entries and one unbounded Mappings property. Because Mappings is typed by
 * IFmFeatureMapElementHelper, the first read here can trigger the element, assertion and condition
 * descriptor builds in turn.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Using Directives



	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	#endregion	

	public class IFmFeatureMapHelper
	{
		#region Implementation

		/// <summary>
		/// Null until the first read; then it holds the built descriptor.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFmFeatureMap));
					_typeDescriptor.XsdName = "IFmFeatureMap";
					_typeDescriptor.QualifiedName = "FMFeatureMap";
					_typeDescriptor.Description = "A FMFeatureMap associates FMFeatures with variation points in the AUTOSAR model. To do this, it defines value sets for system constants and postbuild variant criterions that shall be chosen whenever a certain combination of features (and system constants) is encountered.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This self-read returns the already-assigned field, so the descriptor lists
					// itself first.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// As with the feature descriptor, this list includes the packageable,
					// collectable and variation-point entries that the map-element descriptors
					// omit.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					Foundation.IPropertyDescriptor _mappingsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_mappingsPropertyDescriptor.Name = "Mappings";
					_mappingsPropertyDescriptor.XsdName = "MAPPINGS";
					_mappingsPropertyDescriptor.QualifiedName = "FMFeatureMap.mapping";
					_mappingsPropertyDescriptor.Description = "Set of mappings defined by this FMFeatureMap.";
					// Linking the element descriptor here is what makes the first read of this
					// getter build the whole chain beneath it.
					_mappingsPropertyDescriptor.TypeDescriptors.Add(IFmFeatureMapElementHelper.TypeDescriptor);
					// With bounds of 0..int.MaxValue, a map may hold zero or more mappings.
					_mappingsPropertyDescriptor.LowerMultiplicity = 0;
					_mappingsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					_mappingsPropertyDescriptor.LifeCycleStatus = "valid";

				}
				// This returns the same cached reference on every later call.
				return _typeDescriptor;
			}
		}

		#endregion

	}
}
