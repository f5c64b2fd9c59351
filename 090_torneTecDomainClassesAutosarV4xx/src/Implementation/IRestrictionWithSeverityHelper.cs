/*
 * Lazily creates and caches the descriptor for IRestrictionWithSeverity. It realizes only itself
 * and the root object interface, and declares one mandatory Severity property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IRestrictionWithSeverityHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Storing the new descriptor before filling in its realized interfaces lets
					// the self-reference on the next Add return the cached instance.
					_typeDescriptor = new TypeDescriptor(typeof(IRestrictionWithSeverity));
					_typeDescriptor.XsdName = "IRestrictionWithSeverity";
					_typeDescriptor.QualifiedName = "RestrictionWithSeverity";
					_typeDescriptor.Description = @"A restriction that has a severity. The severity describes the severity level that is reported in case the restriction is violated.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRestrictionWithSeverityHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor p;
					{
						// Severity registers no element-type descriptor.
						p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "Severity";
						p.XsdName = "SEVERITY";
						p.QualifiedName = "RestrictionWithSeverity.severity";
						p.Description = @"Severity level that is reported in case the restriction is violated.";
						// With bounds of 1..1, every restriction must carry exactly one severity.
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
