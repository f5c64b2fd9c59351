/*
 * Builds the descriptor for the IBlueprintPolicySingle interface on the first read of
 * TypeDescriptor and returns that same instance on every later read. Its realized-interface list
 * is filled from the TypeDescriptor properties of other helpers, so those are read while this
 * descriptor is being built.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IBlueprintPolicySingleHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// create the ITypeDescriptor for IBlueprintPolicySingle
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IBlueprintPolicySingle));
					_typeDescriptor.XsdName = "IBlueprintPolicySingle";
					_typeDescriptor.QualifiedName = "BlueprintPolicySingle";
					_typeDescriptor.Description = @"The class represents that the related attribute is modifiable during the blueprinting. It applies only to attribute with upper multiplicity equal 1.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already set here, so this read returns the object being built.
					// The descriptor becomes its own first realized interface, and the getter does
					// not recurse.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintPolicyModifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintPolicyHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}

				return _typeDescriptor;
			}
		}
	}
}
