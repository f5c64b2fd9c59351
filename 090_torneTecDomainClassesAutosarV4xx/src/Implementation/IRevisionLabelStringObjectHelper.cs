/*
 * Lazily builds and caches the descriptor for IRevisionLabelStringObject, an object wrapper around
 * a simple string type. It realizes only itself and the root object interface, and declares a
 * single mandatory Value property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IRevisionLabelStringObjectHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before the self-reference below, so that the nested
					// getter call finds it non-null.
					_typeDescriptor = new TypeDescriptor(typeof(IRevisionLabelStringObject));
					_typeDescriptor.XsdName = "IRevisionLabelStringObject";
					_typeDescriptor.QualifiedName = "RevisionLabelString";
					_typeDescriptor.Description = @"This class wraps a value of simple type RevisionLabelString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRevisionLabelStringObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor p;
					{
						p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "Value";
						// The XSD name is "Value", in mixed case. It does not follow the
						// upper-case, hyphenated form used by the other properties, so lookups by
						// XSD name must use this exact spelling.
						p.XsdName = "Value";
						p.QualifiedName = "RevisionLabelString.value";
						p.Description = @"A value of simple type RevisionLabelString";
						// The wrapped value is required: it has exactly one occurrence.
						p.LowerMultiplicity = 1;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
						
					}
				}
				return _typeDescriptor;
			}
		}
	}

}
