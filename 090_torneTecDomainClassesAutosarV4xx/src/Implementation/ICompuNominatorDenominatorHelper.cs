/*
 * Builds the descriptor for ICompuNominatorDenominator on first read and caches it; this is one
 * polynomial given by its list of coefficients in the Vs property. System is imported for
 * Int32.MaxValue, which is used as the upper multiplicity.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class represents the ability to express a polynomial either as Nominator or as Denominator.
	/// </summary>
	public class ICompuNominatorDenominatorHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned first, so the self-reference below gets this instance
					// instead of re-entering construction.
					_typeDescriptor = new TypeDescriptor(typeof(ICompuNominatorDenominator));
					_typeDescriptor.XsdName = "ICompuNominatorDenominator";
					_typeDescriptor.QualifiedName = "CompuNominatorDenominator";
					_typeDescriptor.Description = @"This class represents the ability to express a polynomial either as Nominator or as Denominator.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "Vs";
					// The member Vs maps to the XML name V, and each entry is typed as a numerical
					// value variation point.
					property.XsdName = "V";
					property.QualifiedName = "CompuNominatorDenominator.v";
					property.Description = @"this is the list of polynomial factors. Note that the first vf represents the power=0. The polynomial is v[0] * x^0 + v[1] * x^1 ...";
					property.TypeDescriptors.Add(INumericalValueVariationPointHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					// With 0 as the lower bound and Int32.MaxValue as the upper bound, the list
					// may hold any number of coefficients, including none.
					property.UpperMultiplicity = Int32.MaxValue;
					// Order carries meaning because index i is the coefficient of x^i, so the
					// coefficients 3, 0, 2 give 3 + 2x^2.
					property.IsOrdered = true;
					property.LatestBindingTime = "preCompileTime";
					property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
