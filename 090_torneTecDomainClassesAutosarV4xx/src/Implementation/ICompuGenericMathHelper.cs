/*
 * Builds the descriptor for ICompuGenericMath on first read and caches it. It realizes itself, the
 * formula expression descriptor and the AUTOSAR object descriptor. It declares two properties in
 * this order: an optional Level and a mandatory Value that holds the element's content string.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to specify a generic formula expression.
	/// </summary>
	public class ICompuGenericMathHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before the self-reference below, so that read returns
					// this instance instead of starting construction again.
					_typeDescriptor = new TypeDescriptor(typeof(ICompuGenericMath));
					_typeDescriptor.XsdName = "ICompuGenericMath";
					_typeDescriptor.QualifiedName = "CompuGenericMath";
					_typeDescriptor.Description = @"This meta-class represents the ability to specify a generic formula expression.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Pulls in the formula expression descriptor, building it first if no earlier
					// read has done so.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "Level";
					property.XsdName = "LEVEL";
					property.QualifiedName = "CompuGenericMath.level";
					property.Description = @"Placeholder to describe an indicator of a language level for the mathematics e.g. INFORMAL, ASAMHDO. May be refined by particular use-cases.";
					// Level is optional (0..1) and has no element type descriptor attached.
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
					IPropertyDescriptor property_2 = _typeDescriptor.PropertyDescriptors.AddNew();
					property_2.Name = "Value";
					property_2.XsdName = "Value";
					property_2.QualifiedName = "CompuGenericMath.value";
					property_2.Description = @"The content string of this element";
					// Lower multiplicity 1 makes Value required, so a CompuGenericMath without its
					// content string does not meet this descriptor.
					property_2.LowerMultiplicity = 1;
					property_2.UpperMultiplicity = 1;
					property_2.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
