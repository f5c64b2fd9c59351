/*
 * Builds the descriptor for ICompuConstNumericContent on first read and caches it; the interface
 * carries one optional numeric property, V. Its realized interfaces are itself,
 * ICompuConstContentHelper's descriptor and IAutosarObjectHelper's descriptor. Each of these is
 * fetched through the helper's own lazily built TypeDescriptor property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the fact that the constant value of the computation method is a numerical value. It is separated from CompuConstFormulaContent to support compatibility with CYREVIK HDO.
	/// </summary>
	public class ICompuConstNumericContentHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set first, so the later read of TypeDescriptor returns this
					// instance rather than entering the null branch again.
					_typeDescriptor = new TypeDescriptor(typeof(ICompuConstNumericContent));
					_typeDescriptor.XsdName = "ICompuConstNumericContent";
					_typeDescriptor.QualifiedName = "CompuConstNumericContent";
					_typeDescriptor.Description = @"This meta-class represents the fact that the constant value of the computation method is a numerical value. It is separated from CompuConstFormulaContent to support compatibility with CYREVIK HDO.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reading another helper's TypeDescriptor builds that descriptor on demand if
					// no earlier read has built it.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuConstContentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// V is added without any element type descriptor, and multiplicity 0..1 lets
					// the constant be missing or hold one value.
					IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "V";
					property.XsdName = "V";
					property.QualifiedName = "CompuConstNumericContent.v";
					property.Description = @"This represents the numerical value.";
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
