/*
 * Builds the descriptor for ICompuRationalCoeffs on first read and caches it; this is a rational
 * function given by two optional polynomials, CompuNumerator and CompuDenominator. Both properties
 * share ICompuNominatorDenominatorHelper's descriptor. This getter builds that descriptor on
 * demand at the first of the two uses and reuses the cached instance at the second.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to express a rational function by specifying the coefficients of nominator and denominator.
	/// </summary>
	public class ICompuRationalCoeffsHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set first, so the self-reference below returns this instance
					// rather than building another.
					_typeDescriptor = new TypeDescriptor(typeof(ICompuRationalCoeffs));
					_typeDescriptor.XsdName = "ICompuRationalCoeffs";
					_typeDescriptor.QualifiedName = "CompuRationalCoeffs";
					_typeDescriptor.Description = @"This meta-class represents the ability to express a rational function by specifying the coefficients of nominator and denominator.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "CompuNumerator";
					property.XsdName = "COMPU-NUMERATOR";
					property.QualifiedName = "CompuRationalCoeffs.compuNumerator";
					property.Description = @"This is the numerator of the rational expression.";
					// The numerator follows that descriptor's polynomial rule: with numerator 0,
					// 10 and denominator 2, the function is (0 + 10x) / 2 = 5x.
					property.TypeDescriptors.Add(ICompuNominatorDenominatorHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
					IPropertyDescriptor property_2 = _typeDescriptor.PropertyDescriptors.AddNew();
					property_2.Name = "CompuDenominator";
					property_2.XsdName = "COMPU-DENOMINATOR";
					property_2.QualifiedName = "CompuRationalCoeffs.compuDenominator";
					property_2.Description = @"This is the denominator of the expression.";
					// The denominator uses the same polynomial descriptor, and since each side is
					// 0..1, either may be missing.
					property_2.TypeDescriptors.Add(ICompuNominatorDenominatorHelper.TypeDescriptor);
					property_2.LowerMultiplicity = 0;
					property_2.UpperMultiplicity = 1;
					property_2.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
