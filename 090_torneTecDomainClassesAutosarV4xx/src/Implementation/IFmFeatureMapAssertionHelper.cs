/*
 * Lazily builds and caches metadata for the IFmFeatureMapAssertion interface. The metadata lists
 * six realized-interface entries, starting with itself, and one optional property, FmSyscond,
 * whose element type comes from IFmConditionByFeaturesAndSwSystemconstsHelper. Unlike the feature
 * descriptor, it lists no packageable, collectable or variation-point entries.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Using Directives



	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	#endregion	

	public class IFmFeatureMapAssertionHelper
	{
		#region Implementation

		/// <summary>
		/// Null until the first read of TypeDescriptor, then holds the built descriptor.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFmFeatureMapAssertion));
					_typeDescriptor.XsdName = "IFmFeatureMapAssertion";
					_typeDescriptor.QualifiedName = "FMFeatureMapAssertion";
					_typeDescriptor.Description = "Defines a boolean expression which shall evaluate to true for this mapping to become active. The expression is a formula that is based on features and system constants, and is defined by fmSyscond.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This is the same self-reference as in the other helpers: the field is
					// already set, so the getter returns the descriptor still being built rather
					// than recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// The local variable name differs from the registered Name "FmSyscond"; only
					// the assigned strings are stored in the descriptor.
					Foundation.IPropertyDescriptor _fmSysconditionPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_fmSysconditionPropertyDescriptor.Name = "FmSyscond";
					_fmSysconditionPropertyDescriptor.XsdName = "FM-SYSCOND";
					_fmSysconditionPropertyDescriptor.QualifiedName = "FMFeatureMapAssertion.fmSyscond";
					_fmSysconditionPropertyDescriptor.Description = "The formula that implements the assertion.";
					_fmSysconditionPropertyDescriptor.TypeDescriptors.Add(IFmConditionByFeaturesAndSwSystemconstsHelper.TypeDescriptor);
					// With bounds of 0..1, an assertion holds at most one formula, or none.
					_fmSysconditionPropertyDescriptor.LowerMultiplicity = 0;
					_fmSysconditionPropertyDescriptor.UpperMultiplicity = 1;
					_fmSysconditionPropertyDescriptor.LifeCycleStatus = "valid";

				}
				// Later reads return this cached instance.
				return _typeDescriptor;
			}
		}

		#endregion

	}
}
