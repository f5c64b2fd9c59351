/*
 * Builds the descriptor for ICompu, one computation, on first read and caches it. It realizes
 * itself, the compu scales descriptor and the AUTOSAR object descriptor, and it carries an
 * optional CompuDefaultValue. That property is typed by the ICompuConst descriptor, so reading
 * this descriptor also builds ICompuConstHelper's descriptor if that has not happened yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to express one particular computation.
	/// </summary>
	public class ICompuHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before anything reads TypeDescriptor again, so the
					// self-reference below gets this instance.
					_typeDescriptor = new TypeDescriptor(typeof(ICompu));
					_typeDescriptor.XsdName = "ICompu";
					_typeDescriptor.QualifiedName = "Compu";
					_typeDescriptor.Description = @"This meta-class represents the ability to express one particular computation.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuScalesHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "CompuDefaultValue";
					property.XsdName = "COMPU-DEFAULT-VALUE";
					property.QualifiedName = "Compu.compuDefaultValue";
					property.Description = @"This property can be used to specify an output value for a conversion formula, if the value to be converted lies outside the plausibility limit. Although this is possible for all conversion formulae, it is especially valid for variables with tabular conversion formulae.";
					// The default value uses the ICompuConst descriptor, whose ChoiceItem allows a
					// numerical value variation point, a numerical value object or a verbatim
					// string.
					property.TypeDescriptors.Add(ICompuConstHelper.TypeDescriptor);
					// With 0..1, a computation may omit the default value or give exactly one.
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
