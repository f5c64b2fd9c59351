/*
 * Lazily builds and caches metadata for the IFmFeatureMapCondition interface. The metadata lists
 * the same six realized-interface entries as the assertion descriptor and one optional property,
 * FmCond. FmCond's element type comes from IFmConditionByFeaturesAndAttributesHelper rather than
 * the system-constant variant.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Using Directives



	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	#endregion	

	public class IFmFeatureMapConditionHelper
	{
		#region Implementation

		/// <summary>
		/// Null until the first read; afterwards it holds the one built descriptor.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFmFeatureMapCondition));
					_typeDescriptor.XsdName = "IFmFeatureMapCondition";
					_typeDescriptor.QualifiedName = "FMFeatureMapCondition";
					_typeDescriptor.Description = "Defines a condition which needs to be fulfilled for this mapping to become active. The condition is implemented as formula that is based on features and attributes and is defined by fmCond.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is set first, so this read returns the in-progress descriptor and
					// makes it list itself.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Name "FmCond", XML element "FM-COND" and role "FMFeatureMapCondition.fmCond"
					// all describe the same single formula slot.
					Foundation.IPropertyDescriptor _fmCondPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_fmCondPropertyDescriptor.Name = "FmCond";
					_fmCondPropertyDescriptor.XsdName = "FM-COND";
					_fmCondPropertyDescriptor.QualifiedName = "FMFeatureMapCondition.fmCond";
					_fmCondPropertyDescriptor.Description = "The formula that implements the condition.";
					_fmCondPropertyDescriptor.TypeDescriptors.Add(IFmConditionByFeaturesAndAttributesHelper.TypeDescriptor);
					// With bounds of 0..1, a condition has at most one formula.
					_fmCondPropertyDescriptor.LowerMultiplicity = 0;
					_fmCondPropertyDescriptor.UpperMultiplicity = 1;
					_fmCondPropertyDescriptor.LifeCycleStatus = "valid";

				}
				// This returns the cached descriptor on every call after the first.
				return _typeDescriptor;
			}
		}

		#endregion

	}
}
