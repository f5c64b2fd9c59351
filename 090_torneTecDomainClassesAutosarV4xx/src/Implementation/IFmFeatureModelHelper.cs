/*
 * Lazily builds and caches metadata for the IFmFeatureModel interface. The metadata holds ten
 * realized-interface entries and two reference properties: FeatureRefs, an unbounded list of
 * feature references, and RootRef, an optional single reference. Both properties use the
 * IFmFeatureObjectRefHelper descriptor as their element type, so the first read here also reads
 * that helper's descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Using Directives



	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	#endregion	

	public class IFmFeatureModelHelper
	{
		#region Implementation

		/// <summary>
		/// Null until the first read, then caches the one built descriptor.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFmFeatureModel));
					_typeDescriptor.XsdName = "IFmFeatureModel";
					_typeDescriptor.QualifiedName = "FMFeatureModel";
					_typeDescriptor.Description = "A Feature model describes the features of a product line and their dependencies. Feature models are an optional part of an AUTOSAR model.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Because the field is already set, this read returns the descriptor being
					// built, which then lists itself as its first realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// The local variable is called _featurePropertyDescriptor, but the registered
					// Name is "FeatureRefs" and the role is "FMFeatureModel.feature"; only the
					// assigned strings matter.
					Foundation.IPropertyDescriptor _featurePropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_featurePropertyDescriptor.Name = "FeatureRefs";
					_featurePropertyDescriptor.XsdName = "FEATURE-REFS";
					_featurePropertyDescriptor.QualifiedName = "FMFeatureModel.feature";
					_featurePropertyDescriptor.Description = "\"feature\" holds the list of features of the feature model. No FMFeature may be contained twice in this list. Also, each FMFeature may be contained on only one feature model.";
					// The element type is the feature object-reference descriptor, so this list
					// holds references to features rather than features themselves.
					_featurePropertyDescriptor.TypeDescriptors.Add(IFmFeatureObjectRefHelper.TypeDescriptor);
					_featurePropertyDescriptor.LowerMultiplicity = 0;
					_featurePropertyDescriptor.UpperMultiplicity = int.MaxValue;
					// Of the properties built in these helpers, only FeatureRefs is marked
					// splitable. Its Splitkey "feature" matches the last segment of its
					// QualifiedName.
					_featurePropertyDescriptor.IsSplitable = true;
					_featurePropertyDescriptor.Splitkey = "feature";
					_featurePropertyDescriptor.LifeCycleStatus = "valid";

					Foundation.IPropertyDescriptor _rootPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_rootPropertyDescriptor.Name = "RootRef";
					_rootPropertyDescriptor.XsdName = "ROOT-REF";
					_rootPropertyDescriptor.QualifiedName = "FMFeatureModel.root";
					_rootPropertyDescriptor.Description = "The features of a feature model define a tree. The attribute root points to the root of this tree.";
					// RootRef shares FeatureRefs' element type but has bounds of 0..1, so a model
					// holds at most one root reference.
					_rootPropertyDescriptor.TypeDescriptors.Add(IFmFeatureObjectRefHelper.TypeDescriptor);
					_rootPropertyDescriptor.LowerMultiplicity = 0;
					_rootPropertyDescriptor.UpperMultiplicity = 1;
					_rootPropertyDescriptor.LifeCycleStatus = "valid";

				}
				// After the first call, this returns the cached descriptor unchanged.
				return _typeDescriptor;
			}
		}

		#endregion

	}
}
