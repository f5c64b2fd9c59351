/*
 * Builds and caches, on first read, the descriptor for the IUserDefinedTransformationISignalProps
 * interface, including one property descriptor for its variants. The property's element type comes
 * from the Conditional helper, so the first read here also builds that descriptor if it does not
 * exist yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The UserDefinedTransformationISignalProps is used to specify ISignal
	/// specific configuration properties for custom transformers.
	/// </summary>
	public class IUserDefinedTransformationISignalPropsHelper
	{
		private static ITypeDescriptor _typeDescriptor = null;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IUserDefinedTransformationISignalProps));
					_typeDescriptor.XsdName = "IUserDefinedTransformationISignalProps";
					_typeDescriptor.QualifiedName = "UserDefinedTransformationISignalProps";
					_typeDescriptor.Description = @"The UserDefinedTransformationISignalProps is used to specify ISignal specific configuration properties for custom transformers.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This self-entry is only safe because the field was assigned above, so the
					// nested read returns the instance under construction.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationISignalPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					{
						IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "UserDefinedTransformationISignalPropsVariants";
						pd.XsdName = "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS";
						pd.QualifiedName = "UserDefinedTransformationISignalProps.userDefinedTransformationISignalPropsVariant";
						pd.Description = @"This element was generated/modified due to an atpVariation stereotype.";
						// Values of this property are typed by the Conditional descriptor, not by
						// the descriptor of this interface.
						pd.TypeDescriptors.Add(IUserDefinedTransformationISignalPropsConditionalHelper.TypeDescriptor);
						// A multiplicity of 1 to int.MaxValue means at least one variant is
						// required and there is no practical upper bound.
						pd.LowerMultiplicity = 1;
						pd.UpperMultiplicity = int.MaxValue;
						// The property is marked splitable. Splitkey holds two comma-separated
						// paths: the variant itself and its variation point's short label.
						pd.IsSplitable = true;
						pd.Splitkey = "userDefinedTransformationISignalPropsVariant, userDefinedTransformationISignalPropsVariant.variationPoint.shortLabel";
						pd.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
