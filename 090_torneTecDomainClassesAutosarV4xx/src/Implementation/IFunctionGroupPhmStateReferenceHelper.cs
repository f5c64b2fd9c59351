/*
 * Lazily builds the shared descriptor for the IFunctionGroupPhmStateReference interface. The
 * descriptor holds its schema and qualified names, its realized interfaces and one optional,
 * single-valued property that points to a function-group state instance reference. The first read
 * of the static TypeDescriptor property fills the cached field, and later reads return that same
 * object.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IFunctionGroupPhmStateReferenceHelper 
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IFunctionGroupPhmStateReference));
					_typeDescriptor.XsdName = "IFunctionGroupPhmStateReference";
					_typeDescriptor.QualifiedName = "FunctionGroupPhmStateReference";
					_typeDescriptor.Description = "Function Group state dependency.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// The nested getter call finds the field already assigned above, so it returns
					// this same object and the descriptor lists itself. If this line ran before
					// the assignment, the getter would recurse without end.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); // Realized by itself
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor td = _typeDescriptor.PropertyDescriptors.AddNew();
						td.Name = "FunctionGroupStateIref";
						td.XsdName = "FUNCTION-GROUP-STATE-IREF";
						td.QualifiedName = "FunctionGroupPhmStateReference.functionGroupState";
						td.Description = "This represent the applicable functionGroupState.";
						td.TypeDescriptors.Add(IFunctionGroupStateInFunctionGroupSetInstanceRefHelper.TypeDescriptor);
						td.LowerMultiplicity = 0;
						td.UpperMultiplicity = 1;
						td.LifeCycleStatus = "valid";
					}
				}

				return _typeDescriptor;
			}
		}
	}
}
