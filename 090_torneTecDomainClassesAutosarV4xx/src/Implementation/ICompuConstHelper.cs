/*
 * Builds the type descriptor for the ICompuConst interface on first read and caches it. Other
 * descriptors and metadata consumers use it to read its names, realized interfaces and single
 * ChoiceItem property, and every later read returns the same instance from the static field.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the fact that the value of a computation method scale is constant.
	/// </summary>
	public class ICompuConstHelper
	{
		/// <summary>
		/// Holds the cached descriptor and stays null until TypeDescriptor is first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before any other step, so the self-reference below
					// reads this same, partly filled instance instead of re-entering the null
					// branch without end.
					_typeDescriptor = new TypeDescriptor(typeof(ICompuConst));
					_typeDescriptor.XsdName = "ICompuConst";
					_typeDescriptor.QualifiedName = "ICompuConst";
					_typeDescriptor.Description = @"This meta-class represents the fact that the value of a computation method scale is constant.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Reading TypeDescriptor here returns the field set above, so the descriptor
					// lists itself among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "ChoiceItem";
					property.XsdName = "ChoiceItem";
					property.Description = @"Direct choice property. Valid element types are:     NumericalValueVariationPoint     NumericalValueObject     VerbatimString";
					// ChoiceItem accepts any one of these three element types, and with
					// multiplicity 0..1 it may be absent or hold one item.
					property.TypeDescriptors.Add(INumericalValueVariationPointHelper.TypeDescriptor);
					property.TypeDescriptors.Add(INumericalValueObjectHelper.TypeDescriptor);
					property.TypeDescriptors.Add(IVerbatimStringHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
