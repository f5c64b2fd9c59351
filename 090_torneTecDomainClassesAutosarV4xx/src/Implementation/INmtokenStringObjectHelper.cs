/*
 * Lazily builds and caches the descriptor for INmtokenStringObject, an object wrapper around a
 * single NmtokenString value. Besides itself, it realizes only the base AUTOSAR object interface.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class INmtokenStringObjectHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(INmtokenStringObject))
					{
						XsdName = "INmtokenStringObject",
						QualifiedName = "NmtokenString",
						Description = "This class wraps a value of simple type NmtokenString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.",
						IsInterface = true,
        				LifeCycleStatus = "valid"
					};
					// Reading TypeDescriptor here returns the field just assigned, so the type
					// lists itself without re-entering the build.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Value is the only property. It uses the same text for Name and XsdName, and
					// no type descriptor is attached to it.
					var valuePropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					valuePropertyDescriptor.Name = "Value";
					valuePropertyDescriptor.XsdName = "Value";
					valuePropertyDescriptor.QualifiedName = "NmtokenString.value";
					valuePropertyDescriptor.Description = "A value of simple type NmtokenString";
					// Bounds 1 and 1 make the wrapped value required and single.
					valuePropertyDescriptor.LowerMultiplicity = 1;
					valuePropertyDescriptor.UpperMultiplicity = 1;
					valuePropertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
