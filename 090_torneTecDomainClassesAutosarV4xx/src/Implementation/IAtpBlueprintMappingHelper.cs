/*
 * Lazily builds and caches the descriptor for the IAtpBlueprintMapping interface type, which has
 * no property descriptors and two realized interfaces: itself and the descriptor from
 * IAutosarObjectHelper.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IAtpBlueprintMappingHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IAtpBlueprintMapping));
					_typeDescriptor.XsdName = "IAtpBlueprintMapping";
					_typeDescriptor.QualifiedName = "AtpBlueprintMapping";
					_typeDescriptor.Description = @"This meta-class represents the ability to express a particular mapping between a blueprint and an element derived from this blueprint. Particular mappings are defined by specializations of this meta-class.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// The field is already assigned at this point, so this read returns the same
					// descriptor instead of starting a new build.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
